// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.Filters.ILogFilter: decides whether
// a LogWriter writes an entry.
namespace Microsoft.Practices.EnterpriseLibrary.Logging.Filters
{
    public interface ILogFilter
    {
        bool Filter(LogEntry log);
    }
}
