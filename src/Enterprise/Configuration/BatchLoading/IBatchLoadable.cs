/*
 * Callbacks raised when batch loading starts and after the batch has been loaded.
 */
namespace Enterprise.Configuration.BatchLoading
{
    public interface IBatchLoadable
    {
        void OnStartBatchLoading();
        void OnBatchLoaded();
    }
}
