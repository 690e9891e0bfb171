/*
 * Builds a VerboseLogger whose on/off predicate comes from the describer, using the component's
 * ComponentId as the category. The same component logger is handed on as the logger's target.
 */
using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Logging.Aop
{
    public static class LoggingInterceptorFactory
    {
        public static IVerboseLogger CreateVerboseLoggerForComponent(
            ShouldLogVerboseDescriber shouldLogVerboseDescriber,
            IComponentIdAwareComponentLogger componentLogger)
        {
            AdvancedGuard.CheckValuesNotNull(new { shouldLogVerboseDescriber, componentLogger });
            return new VerboseLogger(
                shouldLogVerboseDescriber.CreateIsVerboseLoggingEnabledForCategory(componentLogger.ComponentId),
                componentLogger);
        }
    }
}
