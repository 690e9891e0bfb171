/*
 * Returns an object of the type parameter from each GetObject call.
 */
namespace Enterprise.Common
{
    public interface IObjectProvider<T>
    {
        T GetObject();
    }
}
