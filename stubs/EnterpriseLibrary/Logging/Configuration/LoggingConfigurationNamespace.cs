// Stand-in for the namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration, which the
// code imports but takes no member from; this type only makes the namespace exist.
namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    internal static class LoggingConfigurationNamespace
    {
    }
}
