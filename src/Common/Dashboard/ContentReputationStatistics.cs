/*
 * Carries two content reputation counters, total deferred messages and deferred queue length; the
 * parameterless constructor leaves both at zero.
 */
namespace Common.Dashboard
{
  public class ContentReputationStatistics
  {
    public ContentReputationStatistics()
    {
    }

    public ContentReputationStatistics(long totalDeferredMessagesCount, long deferredMessagesQueueLengt)
    {
      TotalDeferredMessagesCount = totalDeferredMessagesCount;
      DeferredMessagesQueueLengt = deferredMessagesQueueLengt;
    }

    public long TotalDeferredMessagesCount { get; set; }
    public long DeferredMessagesQueueLengt { get; set; }
  }
}
