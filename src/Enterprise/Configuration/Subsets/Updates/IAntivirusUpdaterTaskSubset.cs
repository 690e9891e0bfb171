using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Updates
{
	/// <summary>
	/// Obsolete predecessor of the antivirus updater task subset (IAntivirusUpdaterTaskSubset2).
	/// </summary>
	[ClusterStored]
	[ObsoleteSubset]
	public interface IAntivirusUpdaterTaskSubset
	{
	}
}
