/*
 * Declares a disposable wrapper that hands out a service object, a factory building one from a
 * type and an endpoint describer, a describer giving a per-type address and a WCF Binding, and a
 * generic service provider.
 */
using System;
using System.ServiceModel.Channels;

namespace Enterprise.Common.Services
{
    public interface IWcfReflectedServiceWrapper : IDisposable
    {
        object GetService();
    }

    public interface IWcfReflectedServiceWrapperFactory
    {
        IWcfReflectedServiceWrapper Create(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber);
    }

    public interface IWcfServiceEndpointDescriber
    {
        string GetServiceAddress(Type serviceType);
        Binding GetServiceBinding();
    }

    public interface IWcfServiceProvider
    {
        T GetService<T>() where T: class;
    }

}
