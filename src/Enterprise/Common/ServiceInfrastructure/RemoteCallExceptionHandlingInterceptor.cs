/*
 * Method interceptor for remote calls. It lets the call proceed and rethrows any exception. Before
 * rethrowing a critical exception, it starts process termination through the injected terminator.
 * Non-critical exceptions simply propagate.
 */
using System;
using AopAlliance.Intercept;

namespace Enterprise.Common.ServiceInfrastructure
{
    public sealed class RemoteCallExceptionHandlingInterceptor : IMethodInterceptor
    {
        readonly IProcessTerminator _terminator;

        public RemoteCallExceptionHandlingInterceptor(IProcessTerminator terminator)
        {
            AdvancedGuard.CheckValuesNotNull(new { terminator });
            _terminator = terminator;
        }
        
        static bool ShouldCrashOnException(Exception exception)
        {
            return ExceptionHandling.IsCriticalException(exception);
        }

        #region IMethodInterceptor Members

        public object Invoke(IMethodInvocation invocation)
        {
            object result;
            try
            {
                result = invocation.Proceed();
            }
            catch (Exception e)
            {
                if (ShouldCrashOnException(e))
                    _terminator.StartTermination();
                // A bare throw keeps the original stack trace. It runs after StartTermination
                // returns, and OutprocTerminator only signals, so that is at once.
                throw;
            }
            return result;
        }
        #endregion
    }
}
