/*
 * ClusterStored connection options: a proxy flag and a ConnectionTimeout validated to the range 1
 * through 86400 with a default of 60, so zero or negative values fail the range check.
 */
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Updates
{
	[ClusterStored]
	public interface IUpdaterConnectionSettingsSubset2
	{
		bool UseProxy { get; set; }

		[IntRangeValidator(LowerBound = 1, UpperBound = 86400)]
		[DefaultPropertyValue(60)]
		int ConnectionTimeout { get; set; }
	}
}
