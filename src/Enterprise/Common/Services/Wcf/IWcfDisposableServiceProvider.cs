using System;

namespace Enterprise.Common.Services.Wcf
{
    /// <summary>
    /// A service provider that holds channels to a service host and closes them on Dispose.
    /// </summary>
    public interface IWcfDisposableServiceProvider : IProvider, IDisposable
    {
        T GetService<T>() where T : class;
    }
}
