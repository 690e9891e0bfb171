/*
 * Declares a single parameterless call that returns an object.
 */
namespace Enterprise.Common.LiteContainer.ObjectProviders
{
    public interface IObjectProvider
    {
        object GetObject();
    }
}
