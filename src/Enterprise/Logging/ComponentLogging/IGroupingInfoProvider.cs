/*
 * Looks up grouping information for a numeric event id.
 */
namespace Enterprise.Logging.ComponentLogging
{
	public interface IGroupingInfoProvider
	{
		GroupingInfo GetGroupingInfoForEventId(int eventId);
	}
}
