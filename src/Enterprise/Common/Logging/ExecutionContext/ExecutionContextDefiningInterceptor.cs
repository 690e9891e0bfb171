/*
 * Gives each intercepted call a new execution context name, sets it before the call proceeds and
 * clears it afterwards, even when the call throws.
 */
using AopAlliance.Intercept;

namespace Enterprise.Common.Logging.ExecutionContext
{
    public class ExecutionContextDefiningInterceptor: IMethodInterceptor
    {
        readonly IExecutionContextSetter _executionContextSetter;
        /// <summary>
        /// Static, so numbering is shared by all interceptor instances. Interlocked.Increment keeps
        /// concurrent calls from getting the same number; for example, the first call gets ECXT1.
        /// </summary>
        static long _executionContextId;

        public ExecutionContextDefiningInterceptor()
        {
            _executionContextSetter = new ExecutionContextManager();
        }

        public object Invoke(IMethodInvocation invocation)
        {
            var contextName = GenerateNewContextName();

            _executionContextSetter.SetExecutionContext(contextName);

            object result;
            try
            {
                result = invocation.Proceed();
            }
            finally
            {
                _executionContextSetter.ClearExecutionContext();
            }

            return result;
        }

        private static string GenerateNewContextName()
        {
            return "ECXT"+System.Threading.Interlocked.Increment(ref _executionContextId);
        }
    }
}
