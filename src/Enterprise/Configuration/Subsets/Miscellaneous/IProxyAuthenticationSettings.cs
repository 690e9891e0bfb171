/*
 * Cluster-stored proxy login and password, both marked as sensitive information.
 */
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    [ClusterStored]
    public interface IProxyAuthenticationSettings
    {
        [SensitiveInformation]
        string Login { get; set; }

        [SensitiveInformation]
        string Password { get; set; }
    }
}
