/*
 * Writes Verbose messages through a component logger only while the supplied predicate returns
 * true. The predicate is evaluated again on every Write.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Logging.Aop
{
    /// <summary>
    /// Executes callbacks supplied for messages creation and then logs them.
    /// </summary>
    public class VerboseLogger : IVerboseLogger
    {
        private readonly Func<bool> _isLoggingEnabled;
        private readonly IComponentLogger _logger;

        public VerboseLogger(Func<bool> isLoggingEnabled, IComponentLogger logger)
        {
            AdvancedGuard.CheckValuesNotNull(isLoggingEnabled, logger);

            _isLoggingEnabled = isLoggingEnabled;
            _logger = logger;
        }

        public void Write(Func<string> messageCreator)
        {
            AdvancedGuard.CheckValuesNotNull(messageCreator);

            // The predicate is checked before the message delegate runs, so when logging is off
            // the message text is never built.
            if(_isLoggingEnabled())
            {
                var eventMessage = Guard.GetNotNull(messageCreator(), "messageCreator()");

                _logger.Write(EventSeverity.Verbose, eventMessage);
            }
        }
    }
}
