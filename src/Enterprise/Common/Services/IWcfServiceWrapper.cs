/*
 * Factory that returns a typed wrapper for a reference type T, whose GetService returns T.
 */
namespace Enterprise.Common.Services
{
    public interface IWcfServiceWrapperFactory
    {
        IWcfServiceWrapper<T> GetWrapper<T>() where T: class;
    }

    public interface IWcfServiceWrapper<T>
    {
        T GetService();
    }
}
