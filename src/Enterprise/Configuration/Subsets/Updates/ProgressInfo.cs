/*
 * Mutable holder for a progress percentage; ToString gives text such as percentage=40.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
	public sealed class ProgressInfo
	{
		public ProgressInfo() { }
		public ProgressInfo(int percentage) { this.Percentage = percentage; }
		public int Percentage { get; set; }

		public override string ToString()
		{
			return string.Format("percentage={0}", Percentage);
		}
	}
}
