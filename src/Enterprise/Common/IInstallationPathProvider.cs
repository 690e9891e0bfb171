/*
 * Exposes the installation path as a read-only string.
 */
namespace Enterprise.Common
{
    public interface IInstallationPathProvider
    {
        string InstallationPath { get; }
    }
}
