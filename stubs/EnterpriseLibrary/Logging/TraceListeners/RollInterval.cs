// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners.RollInterval: how often
// a rolling log file is replaced by a new one.
namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public enum RollInterval
    {
        None,
        Minute,
        Hour,
        Day,
        Week,
        Month,
        Year,
        Midnight
    }
}
