/*
 * Logger settings plus a roll interval; MakeFileRollerConfiguration copies the interval into the
 * roller settings.
 */
namespace Enterprise.Logging.TraceListeners
{
    using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

    public sealed class IntervalFileRollingLoggerConfiguration : FileRollingLoggerConfigurationBase
    {
        public RollInterval RollInterval { get; set; }
    }
}
