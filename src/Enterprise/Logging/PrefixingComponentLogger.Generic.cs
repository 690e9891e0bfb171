/*
 * A generic variant that prefixes messages and passes them with a typed event value to the generic
 * logger. The inherited severity-based Write goes to the same logger object.
 */
namespace Enterprise.Logging
{
    using Enterprise.Common;
    using Enterprise.Common.Logging;

    public sealed class PrefixingComponentLogger<T> : PrefixingComponentLogger, IComponentLogger<T> where T : struct
    {
        private readonly IComponentLogger<T> _genericBaseLogger;

        public PrefixingComponentLogger(IComponentLogger<T> baseLogger, string prefix)
            : base(baseLogger, prefix)
        {
            _genericBaseLogger = baseLogger;
        }

        public void Write(string eventMessage, T eventType)
        {
            _genericBaseLogger.Write(GetPrefixedLogMessage(eventMessage), eventType);
        }
    }
}
