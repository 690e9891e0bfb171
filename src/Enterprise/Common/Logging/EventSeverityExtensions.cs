/*
 * Maps each EventSeverity value to the EventLogEntryType that the event log accepts, using a
 * dictionary built once when the class is first used.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Enterprise.Common.Logging
{
    public static class EventSeverityExtensions
    {
        private static readonly IDictionary<EventSeverity, EventLogEntryType> SeverityToEntryType = 
            GetSeverityToEntryTypeMapping();

        public static EventLogEntryType ToEventLogEntryType(this EventSeverity eventSeverity)
        {
            // The dictionary indexer throws KeyNotFoundException for any severity missing from the
            // table.
            return SeverityToEntryType[eventSeverity];
        }

        
        private static IDictionary<EventSeverity, EventLogEntryType> GetSeverityToEntryTypeMapping()
        {
            // Critical and Error both become Error, and Verbose falls back to Information, so five
            // severities collapse to three entry types.
            return new Dictionary<EventSeverity, EventLogEntryType>
                {
                    { EventSeverity.Critical, EventLogEntryType.Error},
                    { EventSeverity.Error, EventLogEntryType.Error},
                    { EventSeverity.Warning, EventLogEntryType.Warning},
                    { EventSeverity.Information, EventLogEntryType.Information},
                    { EventSeverity.Verbose, EventLogEntryType.Information},
                    
                };
        }
    }
}
