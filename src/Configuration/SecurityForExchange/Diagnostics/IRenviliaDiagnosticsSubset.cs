/*
 * Groups health reports for the antivirus scanner, the antispam scanner and SQL Server, each as an
 * IModuleDiagnosticsSubset.
 */
namespace Configuration.SecurityForExchange.Diagnostics
{
    public interface IRenviliaDiagnosticsSubset
    {
        IModuleDiagnosticsSubset AntivirusScanner { get; set; }

        IModuleDiagnosticsSubset AntispamScanner { get; set; }

        IModuleDiagnosticsSubset SqlServer { get; set; }
    }
}
