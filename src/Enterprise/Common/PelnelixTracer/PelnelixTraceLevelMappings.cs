/*
 * Two tables that map Pelnelix trace levels to logger severities, meant to be handed to the tracer
 * adapter. ToExactValues keeps each level's severity as closely as it can and folds several levels
 * into Warning, Information or Verbose. ToErrorsAndVerbose keeps only Critical as an Error and
 * turns every other listed level into Verbose. A level missing from a table, such as Exceptions,
 * makes the adapter throw when that level is written.
 */
using System.Collections.Generic;
using Enterprise.Common.Logging;
using Enterprise.Pelnelix.Interfaces;

namespace Enterprise.Common.PelnelixTracer
{
    /// <summary>
    /// <para><see cref="PelnelixTraceLevel"/> to <see cref="EventSeverity"/> mapping.</para>
    /// <para><strong>NOTE</strong>: functional extension (<see cref="EnumExtensions.GetValues{T}"/>) can't be used
    /// here because it can't be used with 2 type parameters.</para>
    /// </summary>
    public static class PelnelixTraceLevelMappings
    {
        /// <summary>
        /// Default table. For example, Dangers and Warnings both map to Warning, while Always,
        /// Important and Information all map to Information.
        /// </summary>
        public static readonly Dictionary<PelnelixTraceLevel, EventSeverity> ToExactValues =
            new Dictionary<PelnelixTraceLevel, EventSeverity>
                {
                    { PelnelixTraceLevel.Critical, EventSeverity.Critical },
                    { PelnelixTraceLevel.Error, EventSeverity.Error },
                    { PelnelixTraceLevel.Dangers, EventSeverity.Warning },
                    { PelnelixTraceLevel.Warnings, EventSeverity.Warning },
                    { PelnelixTraceLevel.Always, EventSeverity.Information },
                    { PelnelixTraceLevel.Important, EventSeverity.Information },
                    { PelnelixTraceLevel.Information, EventSeverity.Information },
                    { PelnelixTraceLevel.Debug, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Paranoic, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Any, EventSeverity.Verbose }
                };
          
        /// <summary>
        /// Here Error maps to Verbose as well, so only a Critical trace produces an Error-severity
        /// log entry.
        /// </summary>
        public static readonly Dictionary<PelnelixTraceLevel, EventSeverity> ToErrorsAndVerbose =
            new Dictionary<PelnelixTraceLevel, EventSeverity>
                {
                    { PelnelixTraceLevel.Critical, EventSeverity.Error },
                    { PelnelixTraceLevel.Error, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Dangers, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Warnings, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Always, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Important, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Information, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Debug, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Paranoic, EventSeverity.Verbose },
                    { PelnelixTraceLevel.Any, EventSeverity.Verbose }
                };
    }
}
