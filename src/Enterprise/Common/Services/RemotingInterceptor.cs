/*
 * Routes each intercepted method call through the wrapped service wrapper, which supplies the
 * target object. The call is then made by reflection inside an activation scope taken from the
 * given context. Reflection exceptions are translated, so callers see either an
 * ApplicationException for an invalid target or the exception the target itself threw.
 */
using System;
using System.Reflection;
using AopAlliance.Intercept;
using Enterprise.Common.SideBySide;

namespace Enterprise.Common.Services
{
    internal sealed class RemotingInterceptor : IMethodInterceptor
    {
        private readonly IServiceWrapper _wrappedRemoteWrapper;
        private readonly IActivationContext _activationContext;

        public RemotingInterceptor(IServiceWrapper wrappedRemoteWrapper, IActivationContext activationContext)
        {
            AdvancedGuard.CheckValuesNotNull(wrappedRemoteWrapper, activationContext);

            _wrappedRemoteWrapper = wrappedRemoteWrapper;
            _activationContext = activationContext;
        }

        object IMethodInterceptor.Invoke(IMethodInvocation invocation)
        {
            AdvancedGuard.CheckValuesNotNull(invocation);

            // The wrapper decides which target receives the call; the lambda only runs the
            // reflective call against the target it is handed.
            return _wrappedRemoteWrapper.Invoke(target => TargetInvocationExceptionSafeInvoke(invocation, target));
        }

        private object TargetInvocationExceptionSafeInvoke(IMethodInvocation invocation, object target)
        {
            try
            {
                // The activation scope is disposed as soon as the call returns or throws, so it
                // covers only the reflective invoke.
                using (_activationContext.Activate())
                    return invocation.Method.Invoke(target, invocation.Arguments);
            }
            catch (TargetException e)
            {
                throw new ApplicationException(string.Format("Error occured while calling {0}: {1} is not a valid target for such a call: {2}.", invocation.Method, target, e.Message), e);
            }
            catch (TargetInvocationException e)
            {
                // Throwing inner exception because the .Net Remoting will rethrow its inner exception wrapped to another TargetInvocationException.
                throw e.InnerException;
            }
        }
    }
}
