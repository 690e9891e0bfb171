/*
 * Wraps intercepted calls. It builds a "Type.Method" name, hands the verbose logger a message
 * listing the arguments, and runs Proceed under ExecutionTimer. On return it logs the elapsed time
 * and passes the result through. On any exception it reports it through
 * LogMethodInvocationException and rethrows it unchanged. Derived classes can override that method
 * to report failures differently.
 */
using System;
using System.Linq;
using AopAlliance.Intercept;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns;

namespace Enterprise.Logging.Aop
{
    /// <summary>
    /// Logs each intercepted call: the method and its argument values before it runs and the time
    /// it took after (both verbose); an exception it throws is logged as an error and rethrown.
    /// </summary>
    public class LoggingInterceptor : IMethodInterceptor
    {
        private readonly IComponentLogger _componentLogger;
        private readonly IHandler<object, string> _argumentValueToStringConverter;

        /// <param name="argumentValueToStringConverter">Writes the argument values it can handle;
        /// other values are written by ToString.</param>
        public LoggingInterceptor(IVerboseLogger verboseLogger,
                                  IComponentLogger componentLogger,
                                  IHandler<object, string> argumentValueToStringConverter)
        {
            AdvancedGuard.CheckValuesNotNull(verboseLogger, componentLogger, argumentValueToStringConverter);

            VerboseLogger = verboseLogger;
            _componentLogger = componentLogger;
            _argumentValueToStringConverter = argumentValueToStringConverter;
        }

        protected IVerboseLogger VerboseLogger { get; private set; }

        public object Invoke(IMethodInvocation invocation)
        {
            var methodName = invocation.TargetType.Name + "." + invocation.Method.Name;
            // The arguments are formatted inside the lambda, so the converter runs only if the
            // verbose logger invokes it; arguments (5, null) to Calc.Add give "calling Calc.Add(5,
            // null)".
            VerboseLogger.Write(() => "calling " + methodName + "(" + string.Join(", ", invocation.Arguments.Select(ArgumentToString)) + ")");

            var timer = new ExecutionTimer();
            try
            {
                var result = timer.MeasuredExecute(() => invocation.Proceed());
                // Reached only on a normal return; if Proceed throws, no elapsed time is logged.
                VerboseLogger.Write(() => methodName + " returned in " + timer.ElapsedTime);
                return result;
            }
            catch (Exception exception)
            {
                LogMethodInvocationException(exception);
                // A bare throw keeps the original stack trace, so callers see the exception as if
                // the call were not intercepted.
                throw;
            }
        }

        protected virtual void LogMethodInvocationException(Exception exception)
        {
            // Writes the full exception text, stack trace and inner exceptions included, at Error
            // severity.
            _componentLogger.Write(EventSeverity.Error, exception.ToString());
        }

        private string ArgumentToString(object argument)
        {
            // Null is handled here so that neither the converter nor ToString is ever called on a
            // null argument.
            if (argument == null)
            {
                return "null";
            }

            return _argumentValueToStringConverter.CanHandle(argument)
                       ? _argumentValueToStringConverter.Handle(argument)
                       : argument.ToString();
        }
    }
}
