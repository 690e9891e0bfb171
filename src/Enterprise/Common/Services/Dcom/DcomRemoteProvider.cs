/*
 * Specializes the remote provider base for DCOM. The provider's own target is reached through a
 * DcomReconnectingOnCallRemoteWrapper built from getRemoteTarget, and proxies get a
 * RemotingInterceptor bound to the stored activation context.
 */
using System;
using AopAlliance.Intercept;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.SideBySide;

namespace Enterprise.Common.Services.Dcom
{
	public sealed class DcomRemoteProvider : RemoteServiceProviderBase
	{
		readonly IActivationContext _activationContext;

		/// <summary>
		/// The wrapper is built in the base call before activationContext is checked, so a null
		/// context still throws, but only afterwards.
		/// </summary>
		public DcomRemoteProvider(Func<object> getRemoteTarget, IRemoteWrapperFactory wrapperFactory, IActivationContext activationContext, IComponentLogger<RemoteProviderEvent> logger, IResourceProvider resourceProvider, string serverName)
			: base(new DcomReconnectingOnCallRemoteWrapper(getRemoteTarget, serverName, resourceProvider), wrapperFactory, logger, resourceProvider, serverName)
		{
			AdvancedGuard.CheckValuesNotNull(activationContext);
			_activationContext = activationContext;
		}

		/// <summary>
		/// The base calls this for each proxy it builds, including the one around the remote
		/// provider itself.
		/// </summary>
		protected override IMethodInterceptor CreateMethodInterceptor(IServiceWrapper wrapper)
		{
			return new RemotingInterceptor(wrapper, _activationContext);
		}
	}
}
