/*
 * Base for WCF client wrappers: Initialize, called by the subclass, gets the address and binding
 * from a describer, lets the subclass create the factory, configures and opens it, then creates
 * and opens the channel that GetService returns. Dispose closes the channel, then the factory;
 * both fields stay null until Initialize has run.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Enterprise.Common.Aop;
using Enterprise.Common.Logging.ExecutionContext;

namespace Enterprise.Common.Services.Wcf
{
	public abstract class WcfServiceWrapperBase<TService, TChannelFactory> : IDisposable
		where TService : class
		where TChannelFactory : ChannelFactory
	{
		private TChannelFactory _channelFactory;
		private TService _remoteWcfServiceImplementation;
		private ICommunicationObject _communicationObject;

		protected abstract TChannelFactory CreateChannelFactory(Type serviceType, Binding binding, EndpointAddress address);

		protected abstract TService CreateChannel(TChannelFactory channelFactory);

		public void Dispose()
		{
			try
			{
				// A zero timeout means no waiting; a timeout or an already faulted channel is
				// ignored so the factory below is still closed.
				_communicationObject.Close(TimeSpan.Zero);
			}
			catch (TimeoutException)
			{
			}
			catch (CommunicationObjectFaultedException)
			{
			}

			_channelFactory.Close();
		}

		public TService GetService()
		{
			return _remoteWcfServiceImplementation;
		}

		protected void Initialize(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
		{
			AdvancedGuard.CheckValuesNotNull(serviceType, wcfServiceEndpointDescriber);

			var address = new EndpointAddress(new Uri(wcfServiceEndpointDescriber.GetServiceAddress(serviceType)), EndpointIdentity.CreateSpnIdentity(string.Empty));

			_channelFactory = CreateChannelFactory(serviceType, wcfServiceEndpointDescriber.GetServiceBinding(), address);
			// Credentials, serializer limits and behaviors are all set before Open below, as a WCF
			// factory's description cannot change once it is opened.
			_channelFactory.Credentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Identification;
			ContractDescriptionConfigurator.SetMaxItemsInObjectGraphToMaxValue(_channelFactory.Endpoint.Contract);
			_channelFactory.Endpoint.Behaviors.Add(new PropagadeExecutionContextBehavior());
			_channelFactory.Open();

			_remoteWcfServiceImplementation = CreateChannel(_channelFactory);
			// The channel proxy is cast to ICommunicationObject so it can be opened here and
			// closed in Dispose.
			_communicationObject = (ICommunicationObject)_remoteWcfServiceImplementation;
			_communicationObject.Open();
		}
	}
}
