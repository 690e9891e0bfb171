/*
 * A decorator that puts a fixed prefix in front of every message before passing it to another
 * component logger.
 */
namespace Enterprise.Logging
{
    using Enterprise.Common;
    using Enterprise.Common.Logging;

    public class PrefixingComponentLogger : IComponentLogger
    {
        private readonly IComponentLogger _baseLogger;

        private readonly string _prefix;

        public PrefixingComponentLogger(IComponentLogger baseLogger, string prefix)
        {
            AdvancedGuard.CheckValuesNotNull(
                new
                {
                    baseLogger,
                    prefix
                });

            _baseLogger = baseLogger;
            _prefix = prefix;
        }

        public void Write(EventSeverity severity, string eventMessage)
        {
            // No separator is added, so the prefix "Net: " and the message "up" give "Net: up".
            // Any spacing must be part of the prefix.
            _baseLogger.Write(severity, _prefix + eventMessage);
        }

        protected string GetPrefixedLogMessage(string logMessage)
        {
            return _prefix + logMessage;
        }
    }
}
