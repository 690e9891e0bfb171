/*
 * Carries an execution-context string across WCF calls. On the client side, an inspector reads the
 * current context and adds it as an EXECUTION_CONTEXT header to each outgoing request. On the
 * service side, an initializer attached to every dispatch operation reads that header and stores
 * the value before the operation runs, then clears it afterwards. Both sides share the single
 * ExecutionContextManager created in the constructor, which keeps the value in the logical call
 * context.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Enterprise.Common.Logging.ExecutionContext
{
    /// <summary>
    /// Behavior that propagades the current execution context to callers of a wcf service
    /// </summary>
    internal class PropagadeExecutionContextBehavior : IEndpointBehavior
    {
        /// <summary>
        /// The header uses an empty namespace, and client and service must agree on both name and
        /// namespace or FindHeader in BeforeInvoke returns -1.
        /// </summary>
        private const string ExecutionContextHeaderName = "EXECUTION_CONTEXT";
        private readonly IExecutionContextManager _executionContextManager;

        public PropagadeExecutionContextBehavior()
        {
            // One manager is handed to the client inspector as the getter and to the initializer
            // as the setter, so it has to satisfy both interfaces.
            _executionContextManager = new ExecutionContextManager();
        }

        #region IEndpointBehavior Implementation

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            // Every operation on the endpoint gets its own initializer, so the context is set for
            // all incoming calls, not just selected ones.
            foreach (DispatchOperation dispatchOperation in endpointDispatcher.DispatchRuntime.Operations)
                dispatchOperation.CallContextInitializers.Add(
                    new CallContextInitializer(_executionContextManager));
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(
                new ExecutionContextClientMessageInspector(_executionContextManager));
        }

        #endregion

        private class ExecutionContextClientMessageInspector : IClientMessageInspector
        {
            private readonly IExecutionContextGetter _executionContextGetter;

            public ExecutionContextClientMessageInspector(IExecutionContextGetter executionContextGetter)
            {
                _executionContextGetter = executionContextGetter;
            }

            #region IClientMessageInspector Implementation

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                MessageHeaders messageHeaders = request.Headers;
                // When no context is set, the manager returns "-", so the header is still added
                // and the service receives "-" rather than nothing.
                messageHeaders.Add(MessageHeader.CreateHeader(ExecutionContextHeaderName,
                    string.Empty, _executionContextGetter.GetCurrentExecutionContext()));
                return null;
            }


            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }

            #endregion
        }

        private class CallContextInitializer : ICallContextInitializer
        {
            private readonly IExecutionContextSetter _executionContextSetter;

            public CallContextInitializer(IExecutionContextSetter executionContextSetter)
            {
                _executionContextSetter = executionContextSetter;
            }

            #region ICallContextInitializer Implementation

            public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
            {
                MessageHeaders headers = message.Headers;
                int index = headers.FindHeader(ExecutionContextHeaderName, string.Empty);
                // Without the header, the current context is left as it was, and AfterInvoke still
                // clears the slot.
                if (index == -1) return null;
                string executionContext = message.Headers.GetHeader<string>(index);
                _executionContextSetter.SetExecutionContext(executionContext);
                return null;
            }

            public void AfterInvoke(object correlationState)
            {
                // Clears the slot after each invocation, including calls that carried no header.
                _executionContextSetter.ClearExecutionContext();
            }

            #endregion
        }
    }
}
