/*
 * Describes one rule that matches messages by their severity and a regular expression, and gives
 * the severity to use instead.
 */
using System.Text.RegularExpressions;
using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Logging
{
    public class SeverityAdjustmentRecord
    {
        /// <summary>
        /// When no target severity is given, matching messages are lowered to Verbose.
        /// </summary>
        public SeverityAdjustmentRecord(EventSeverity messageSeverity, string messagePattern) : this(messageSeverity, EventSeverity.Verbose, messagePattern)
        {}

        public SeverityAdjustmentRecord(EventSeverity messageSeverity, EventSeverity newMessageSeverity, string messagePattern)
        {
            AdvancedGuard.CheckValuesNotNull(messagePattern);
            
            MessageSeverity = messageSeverity;
            NewMessageSeverity = newMessageSeverity;
            // The pattern is compiled once here; an invalid pattern makes the Regex constructor
            // throw ArgumentException.
            MessagePattern = new Regex(messagePattern, RegexOptions.Compiled);
        }

        public bool IsMatch(EventSeverity severity, string eventMessage)
        {
            // The regex runs only when the severity is equal. IsMatch finds the pattern anywhere
            // in the message, so "timeout" matches "connection timeout after 30s" unless the
            // pattern is anchored.
            return (MessageSeverity == severity) && MessagePattern.IsMatch(eventMessage);
        }

        public EventSeverity NewMessageSeverity { get; private set; }
        private EventSeverity MessageSeverity { get; set; }
        private Regex MessagePattern { get; set; }
    }
}
