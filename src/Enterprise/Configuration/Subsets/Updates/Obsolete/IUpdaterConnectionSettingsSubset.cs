using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Updates.Obsolete
{
	/// <summary>
	/// Obsolete predecessor of IUpdaterConnectionSettingsSubset2.
	/// </summary>
	[ClusterStored]
	[ObsoleteSubset]
	public interface IUpdaterConnectionSettingsSubset
	{
	}
}
