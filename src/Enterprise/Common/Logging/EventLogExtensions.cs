/*
 * Extension methods that validate a message and write it to a Windows event log, cropping it to at
 * most 30000 characters and converting the severity through ToEventLogEntryType. Both overloads
 * run the same guard, crop and write sequence; one also passes an event id and a category.
 */
using System;
using System.Diagnostics;
using Enterprise.Common;

namespace Enterprise.Common.Logging
{
    public static class EventLogExtensions
    {
        /// <summary>
        /// Upper bound on the characters passed to WriteEntry, so a 40000-character message is cut
        /// to its first 30000.
        /// </summary>
        private const int MaxMessageLength = 30000;

        
        public static void WriteMessage(this EventLog eventLog, string message, EventSeverity eventType, short category,
                                        int eventId)
        {
            AdvancedGuard.CheckValuesNotNull(eventLog);
            Guard.CheckNotEmpty(message, "message");
            eventLog.WriteEntry(CropMessageToEventLogReceivableLength(message), eventType.ToEventLogEntryType(), eventId, category);
        }

        public static void WriteMessage(this EventLog eventLog, string message, EventSeverity eventType)
        {
            AdvancedGuard.CheckValuesNotNull(eventLog);
            Guard.CheckNotEmpty(message, "message");
            eventLog.WriteEntry(CropMessageToEventLogReceivableLength(message), eventType.ToEventLogEntryType());
        }

        /// <summary>
        /// Math.Min keeps Substring in range for short input, so a 120-character message becomes
        /// Substring(0, 120) and is returned whole.
        /// </summary>
        private static string CropMessageToEventLogReceivableLength(string message)
        {
            // workaround for max 32 kb arguments in Event log
            // Event log api may truncate log message if it exceeds max size
            return message.Substring(0, Math.Min(message.Length, MaxMessageLength));
        }
    }
}
