/*
 * Writes an exception carried in event arguments to a component logger, at a severity fixed when
 * the object is built. LogThreadException has an event-handler signature.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Utilities;

namespace Enterprise.Logging
{
    public class ThreadExceptionLogger
    {
        private readonly IComponentLogger _logger;
        private readonly EventSeverity _eventSeverity;

        public ThreadExceptionLogger(IComponentLogger logger, EventSeverity eventSeverity)
        {
            _logger = logger.GetNotNull("logger");
            _eventSeverity = eventSeverity;
        }

        public void LogThreadException(object sender, DataEventArgs<Exception> args)
        {
            AdvancedGuard.CheckValuesNotNull(new { args });
            // Both the arguments and the exception they carry must be non-null. A missing
            // exception raises ArgumentException instead of writing an empty entry.
            Guard.CheckTrue<ArgumentException>(args.Data != null, () => new ArgumentException("args.Data must be specified"));

            // ToString gives the exception's full text, not just its message.
            _logger.Write(_eventSeverity, args.Data.ToString());
        }
    }
}
