/*
 * Forwards Pelnelix trace messages to an IComponentLogger. Each trace level is translated to a
 * severity through a supplied table, ToExactValues by default, and each message is prefixed with
 * the level's name and a space. Prefixes are built once for every enum value in the constructor,
 * so writing does not format the enum each time. A None trace is ignored, and a level with no
 * table entry throws InvalidOperationException.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Logging;
using Enterprise.Pelnelix.Interfaces;

namespace Enterprise.Common.PelnelixTracer
{
    /// <summary>
    /// <para>Allows to integrate <see cref="IComponentLogger"/> to existing Pelnelix infrastructure.</para>
    /// <para><strong>NOTE</strong>: Traces of <see cref="PelnelixTraceLevel.Exceptions"/> level aren't supported.</para>
    /// </summary>
    public sealed class PelnelixTracerAdapter : IPelnelixTracer
    {
        public PelnelixTracerAdapter(IComponentLogger wrappedLogger) : this(wrappedLogger, PelnelixTraceLevelMappings.ToExactValues)
        {
        }

        public PelnelixTracerAdapter(IComponentLogger wrappedLogger,
                                Dictionary<PelnelixTraceLevel, EventSeverity> traceLevelMappings)
        {
            AdvancedGuard.CheckValuesNotNull(new { wrappedLogger, traceLevelMappings });
            _wrappedLogger = wrappedLogger;
            _traceLevelMappings = traceLevelMappings;
            // Example: Error gets the prefix "Error ", so the message "disk full" is logged as
            // "Error disk full".
            _traceLevelPrefixes = EnumExtensions.GetValues<PelnelixTraceLevel>().ToDictionary(
                traceLevel => traceLevel,
                traceLevel => traceLevel.ToString() + " ");
        }

        public void WriteMessage(PelnelixTraceLevel traceLevel, string message)
        {
            // None is dropped silently before the mapping lookup, so it needs no dictionary
            // entry.
            if (traceLevel == PelnelixTraceLevel.None)
            {
                return;
            }
            EventSeverity severity;
            // The severity comes only from the injected table, so swapping tables changes
            // severities without changing callers.
            if (_traceLevelMappings.TryGetValue(traceLevel, out severity))
            {
                _wrappedLogger.Write(severity, ToString(traceLevel) + message);
            }
            else
            {
                // Throwing here surfaces a table that lacks an entry for a level, instead of
                // losing the message.
                throw new System.InvalidOperationException("Can't map PelnelixTraceLevel " + traceLevel + " to EventSeverity");
            }
        }

        /// <summary>
        /// Returns the cached prefix from the constructor's table.
        /// </summary>
        private string ToString(PelnelixTraceLevel traceLevel)
        {
            return _traceLevelPrefixes[traceLevel];
        }

        private readonly IComponentLogger _wrappedLogger;
        private readonly Dictionary<PelnelixTraceLevel, EventSeverity> _traceLevelMappings;
        private readonly Dictionary<PelnelixTraceLevel, string> _traceLevelPrefixes;
    }
}
