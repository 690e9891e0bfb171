/*
 * Returns a typed service wrapper for reference type T, given a callback object.
 */
namespace Enterprise.Common.Services.Wcf
{
    public interface IDuplexWcfServiceWrapperFactory
    {
        IWcfServiceWrapper<T> GetWrapper<T>(object callback) where T : class;
    }
}
