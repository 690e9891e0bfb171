/*
 * Subset comparer that reports every pair of subsets as different.
 */
namespace Enterprise.Configuration
{
	public sealed class AlwaysDifferentSubsetsComparer : ISubsetsComparer
	{
		public bool AreSubsetsEqual(object first, object second)
		{
			return false;
		}
	}
}
