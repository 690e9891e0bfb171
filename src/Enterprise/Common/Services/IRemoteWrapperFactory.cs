/*
 * Builds a RemoteWrapper from a service type, a server name and a provider.
 */
using System;

namespace Enterprise.Common.Services
{
    public interface IRemoteWrapperFactory
    {
        RemoteWrapper CreateRemoteWrapper(Type serviceType, string serverName, IProvider remoteProvider);
    }
}
