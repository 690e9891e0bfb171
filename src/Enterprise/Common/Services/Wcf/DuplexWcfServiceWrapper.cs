/*
 * Duplex WCF client wrapper: the base Initialize asks this class for a DuplexChannelFactory built
 * around the callback object with the callback behaviors on its endpoint, then gets the channel
 * through CreateChannel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.Wcf
{
	public class DuplexWcfServiceWrapper<TService> : WcfServiceWrapperBase<TService, DuplexChannelFactory<TService>>, IWcfServiceWrapper<TService> where TService : class
	{
		private readonly object _callback;
		private readonly IEnumerable<IEndpointBehavior> _callbackBehaviors;

		public DuplexWcfServiceWrapper(IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, object callback, IEnumerable<IEndpointBehavior> callbackBehaviors)
		{
			AdvancedGuard.CheckValuesNotNull(wcfServiceEndpointDescriber, callback, callbackBehaviors);

			// Both fields are set before Initialize because Initialize calls CreateChannelFactory,
			// which reads them.
			_callback = callback;
			_callbackBehaviors = callbackBehaviors;
			Initialize(typeof(TService), wcfServiceEndpointDescriber);
		}

		protected override DuplexChannelFactory<TService> CreateChannelFactory(Type serviceType, Binding binding, EndpointAddress address)
		{
			// Callback messages from the service are dispatched to the callback object through
			// this InstanceContext.
			InstanceContext instanceContext = new InstanceContext(_callback);
			var channelFactory = new DuplexChannelFactory<TService>(instanceContext, binding, address);

			foreach (IEndpointBehavior endpointBehavior in _callbackBehaviors)
			{
				// These behaviors are in place before the base adds its own behavior and opens the
				// factory.
				channelFactory.Endpoint.Behaviors.Add(endpointBehavior);
			}

			return channelFactory;
		}

		protected override TService CreateChannel(DuplexChannelFactory<TService> channelFactory)
		{
			return channelFactory.CreateChannel();
		}
	}
}
