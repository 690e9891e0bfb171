// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.Formatters.ILogFormatter: turns an
// entry into text.
namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }
}
