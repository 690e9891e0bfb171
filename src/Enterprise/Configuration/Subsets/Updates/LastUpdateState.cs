/*
 * Outcome of the last update, used as Status in IUpdateStatus, where NoUpdatePerformed is the
 * declared default.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
	public enum LastUpdateState 
	{
		NoUpdatePerformed,
		UpdatedSuccessfully,
		UpdatedWithFailure,
		CanceledByUser
	}
}
