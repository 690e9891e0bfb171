using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Logging
{
    /// <summary>
    /// Decorator that may re-grade the severity and passes the message on unchanged to the wrapped
    /// logger.
    /// </summary>
    public class SeveritiesAdjustingComponentLogger : IComponentLogger
    {
        private readonly SeverityAdjustmentRecord[] _severityAdjustmentRecords;
        private readonly IComponentLogger _wrappedLogger;

        /// <summary>
        /// Initializes a new instance of the <see cref="SeveritiesAdjustingComponentLogger"/> class.
        /// </summary>
        /// <param name="wrappedLogger">The logger that is going to be wrapped.</param>
        /// <param name="severityAdjustmentRecords">List of rules by which we determine whether we want to change the incoming severity.</param>
        public SeveritiesAdjustingComponentLogger(IComponentLogger wrappedLogger, SeverityAdjustmentRecord[] severityAdjustmentRecords)
        {
            AdvancedGuard.CheckValuesNotNull(wrappedLogger, severityAdjustmentRecords);

            _severityAdjustmentRecords = severityAdjustmentRecords;
            _wrappedLogger = wrappedLogger;
        }

        public void Write(EventSeverity severity, string eventMessage)
        {
            // Records are tried in array order and only the first match applies, so specific
            // patterns belong first. With no match, or an empty array, the original severity is
            // kept.
            var newSeverity = _severityAdjustmentRecords.FirstOrDefault(record => record.IsMatch(severity, eventMessage))
                           .DoIfNotNull(record => record.NewMessageSeverity, severity);

            _wrappedLogger.Write(newSeverity, eventMessage);
        }
    }
}
