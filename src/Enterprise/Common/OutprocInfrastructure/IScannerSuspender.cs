/*
 * Declares a single parameterless call that switches into suspend mode.
 */
namespace Enterprise.Common.OutprocInfrastructure
{
    public interface IScannerSuspender
    {
        void SetSuspendMode();
    }
}
