/*
 * A logging interceptor that writes RemoteCallHandlingStoppedException only to the verbose logger
 * instead of the base class's exception logging. Every other exception goes to the base handling
 * unchanged.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns;
using Enterprise.Common.Remoting;

namespace Enterprise.Logging.Aop
{
    public sealed class RemoteCallHandlingStoppedExceptionIgnoringLoggingInterceptor : LoggingInterceptor
    {
        public RemoteCallHandlingStoppedExceptionIgnoringLoggingInterceptor(IVerboseLogger verboseLogger,
                                                                           IComponentLogger componentLogger,
                                                                           IHandler<object, string> argumentValueToStringConverter)
            : base(verboseLogger, componentLogger, argumentValueToStringConverter)
        {}

        protected override void LogMethodInvocationException(Exception exception)
        {
            AdvancedGuard.CheckValuesNotNull(new { exception });

            if (exception is RemoteCallHandlingStoppedException)
                VerboseLogger.Write(() => "remote call can't be handled as handling is stopped: " + exception);
            else
                base.LogMethodInvocationException(exception);
        }
    }
}
