/*
 * Builds a DCOM wrapper for a given service type. The wrapper obtains its target lazily through
 * the supplied provider, and every wrapper shares this factory's resource provider.
 */
using System;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Services.Dcom
{
	public sealed class DcomReconnectingOnCallWrapperFactory : IRemoteWrapperFactory
	{
		readonly IResourceProvider _resourceProvider;

		public DcomReconnectingOnCallWrapperFactory(IResourceProvider resourceProvider)
		{
			AdvancedGuard.CheckValuesNotNull(resourceProvider);
			_resourceProvider = resourceProvider;
		}

		public RemoteWrapper CreateRemoteWrapper(Type serviceType, string serverName, IProvider remoteProvider)
		{
			AdvancedGuard.CheckValuesNotNull(serviceType, remoteProvider);
			// The lambda captures remoteProvider and serviceType, so GetService runs only when the
			// wrapper calls the delegate, not here. serverName is passed on unchecked.
			return new DcomReconnectingOnCallRemoteWrapper(() => remoteProvider.GetService(serviceType), serverName, _resourceProvider);
		}
	}
}
