/*
 * Endpoint behavior that plugs a logging WCF error handler, built from the given logger, into a
 * client endpoint. Only ApplyClientBehavior does anything: it registers the handler on the
 * callback dispatcher of a duplex client. The other members leave the endpoint unchanged.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ServiceInfrastructure
{
    public class ErrorLoggingEndpointBehavior : IEndpointBehavior
    {
        readonly IErrorHandler _errorHandler;

        public ErrorLoggingEndpointBehavior(IComponentLogger logger)
        {
            _errorHandler = new WcfGenericErrorHandler(logger);
        }

        #region IEndpointBehavior Members

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Errors from incoming duplex callbacks reach this handler. One handler instance is
            // shared by every endpoint this behavior object is applied to.
            clientRuntime.CallbackDispatchRuntime.ChannelDispatcher.ErrorHandlers.Add(_errorHandler);
        }
        #endregion
    }
}
