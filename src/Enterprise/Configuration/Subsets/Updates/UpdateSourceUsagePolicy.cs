/*
 * Selects the update source; UserSpecified and DistributedStorage are the values the regex checks
 * in IUpdateSourceSettings are tied to.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
	public enum UpdateSourceUsagePolicy 
	{
		Vendor,
		UserSpecified,
		DistributedStorage
	}
}
