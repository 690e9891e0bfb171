/*
 * Adds a roll interval to the base roller settings; IntervalFileRoller reads it to decide
 * time-based rolls.
 */
namespace Enterprise.Logging.TraceListeners
{
    using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

    public class FileRollerConfiguration : FileRollerConfigurationBase
    {
        public RollInterval RollInterval { get; set; }
    }
}
