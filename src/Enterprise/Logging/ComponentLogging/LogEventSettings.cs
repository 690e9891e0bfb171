/*
 * Describes one event: the enum member it comes from (an assembly-qualified type name plus member
 * name), the numeric id and severity that member maps to, its grouping info, and the listener ids
 * that receive it.
 */
using System.Collections.ObjectModel;
using Enterprise.Common;
using Enterprise.Common.Logging;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Logging.ComponentLogging {
    public sealed class LogEventSettings {
        public LogEventSettings() {
            EnabledEventListeners = new Collection<string>();
        }

        /// <summary>
        /// Copies the given names into a new list.
        /// </summary>
        public LogEventSettings(IEnumerable<string> enabledListeners) {
            AdvancedGuard.CheckValuesNotNull(new { enabledListeners });

            this.EnabledEventListeners = enabledListeners.ToList();
        }

        public string SourceEventCodeType { get; set; }

        public string SourceEventCode { get; set; }

        public int EventId { get; set; }

        public GroupingInfo GroupingInfo { get; set; }

        public EventSeverity EventSeverity { get; set; }

        public ICollection<string> EnabledEventListeners { get; private set; }
    }
}
