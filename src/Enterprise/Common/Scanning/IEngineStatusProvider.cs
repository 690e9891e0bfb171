/*
 * Exposes one read-only flag telling whether normal mode is on.
 */
namespace Enterprise.Common.Scanning
{
    public interface IEngineStatusProvider
    {
        bool IsInNormalMode { get; }
    }
}
