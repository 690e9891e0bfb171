/*
 * Reports one module's health as a flag plus an error message.
 */
namespace Configuration.SecurityForExchange.Diagnostics
{
    public interface IModuleDiagnosticsSubset
    {
        bool IsModuleWorkingCorrectly { get; set; }

        string ErrorMessage { get; set; }
    }
}
