/*
 * Refreshes the fallback mode status and returns whether fallback is on.
 */
namespace Enterprise.Common.Services
{
    public interface IFallbackStatusProvider
    {
        bool RefreshAndReturnFallbackModeStatus();
    }
}
