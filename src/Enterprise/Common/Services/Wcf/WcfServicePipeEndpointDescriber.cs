/*
 * Describes local named-pipe endpoints: the address joins the instance identifier with the service
 * type's short name, and the binding is an unsecured, streamed named-pipe binding with large
 * limits and one timeout for send, open and close.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.Wcf
{
	public class WcfServicePipeEndpointDescriber : IWcfServiceEndpointDescriber
	{
		private class CustomNetNamedPipeBinding : NetNamedPipeBinding
		{
			public CustomNetNamedPipeBinding(TimeSpan operationsTimeout)
				: base(NetNamedPipeSecurityMode.None)
			{
				TransferMode = TransferMode.Streamed;
				MaxReceivedMessageSize = int.MaxValue;
				// TimeSpan.MaxValue keeps idle connections from being dropped for lack of incoming
				// messages.
				ReceiveTimeout = WcfReceiveTimeout;
				SendTimeout = operationsTimeout;
				OpenTimeout = operationsTimeout;
				CloseTimeout = operationsTimeout;
				ReaderQuotas = XmlDictionaryReaderQuotas.Max;
				MaxConnections = 100;
				// 500 * 1024 * 1024 is 524,288,000 bytes; the buffer pool gets the same limit.
				MaxBufferSize = 500 * 1024 * 1024;
				MaxBufferPoolSize = MaxBufferSize;
			}

			public override BindingElementCollection CreateBindingElements()
			{
				BindingElementCollection bindingElements = base.CreateBindingElements();
				var namedPipeTransportBindingElement = bindingElements.Find<NamedPipeTransportBindingElement>();

				// Caps pending accepts at 50 while keeping a smaller value, e.g. 200 becomes 50
				// and 10 stays 10.
				namedPipeTransportBindingElement.MaxPendingAccepts = Math.Min(50, namedPipeTransportBindingElement.MaxPendingAccepts);

				return bindingElements;
			}
		}

		private static readonly TimeSpan WcfReceiveTimeout = TimeSpan.MaxValue;

		private readonly string _instanceIdentifier;
		private readonly TimeSpan _operationsTimeout;

		public WcfServicePipeEndpointDescriber(string instanceIdentifier)
			: this(instanceIdentifier, ConnectionTimeout.Timeout)
		{
		}

		public WcfServicePipeEndpointDescriber(string instanceIdentifier, TimeSpan operationsTimeout)
		{
			_operationsTimeout = operationsTimeout;
			_instanceIdentifier = Guard.GetNotEmpty(instanceIdentifier, "instanceIdentifier");
		}

		public string GetServiceAddress(Type serviceType)
		{
			AdvancedGuard.CheckValuesNotNull(serviceType);

			return string.Format("net.pipe://localhost/{0}/{1}", _instanceIdentifier, serviceType.Name);
		}

		public Binding GetServiceBinding()
		{
			return new CustomNetNamedPipeBinding(_operationsTimeout);
		}
	}
}
