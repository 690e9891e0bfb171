/*
 * Logs every message at Verbose severity with no enabled check. The message delegate runs on each
 * Write call, and its result goes through Guard.GetNotNull before it reaches the wrapped component
 * logger.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Logging.Aop
{
    /// <summary>
    /// Executes callbacks supplied for messages creation and then logs them.
    /// </summary>
    public sealed class TrivialVerboseLogger : IVerboseLogger
    {
        private readonly IComponentLogger _logger;

        public TrivialVerboseLogger(IComponentLogger logger)
        {
            AdvancedGuard.CheckValuesNotNull(logger);

            _logger = logger;
        }

        public void Write(Func<string> messageCreator)
        {
            AdvancedGuard.CheckValuesNotNull(messageCreator);

            var message = Guard.GetNotNull(messageCreator(), "messageCreator()");

            _logger.Write(EventSeverity.Verbose, message);
        }
    }
}
