/*
 * Holds one flag that tells whether an update transaction is in progress.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
	public interface IUpdaterTransactionSubset
	{
		bool UpdateTransactionIsInProgress { get; set; }
	}
}
