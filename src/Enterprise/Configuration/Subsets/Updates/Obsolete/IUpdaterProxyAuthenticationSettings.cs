/*
 * ClusterStored proxy credentials marked ObsoleteSubset, with both Login and Password tagged
 * SensitiveInformation.
 */
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Updates.Obsolete
{
	[ClusterStored]
	[ObsoleteSubset]
	public interface IUpdaterProxyAuthenticationSettings
	{
		[SensitiveInformation]
		string Login { get; set; }

		[SensitiveInformation]
		string Password { get; set; }
	}
}
