/*
 * Returns a new all-zero ContentReputationStatistics on each call, without querying any source.
 */
namespace Common.Dashboard
{
  public class ContentReputationStatisticsProviderStub : IContentReputationStatisticsProvider
  {
    public ContentReputationStatistics GetContentReputationStatistics()
    {
      return new ContentReputationStatistics();
    }
  }
}
