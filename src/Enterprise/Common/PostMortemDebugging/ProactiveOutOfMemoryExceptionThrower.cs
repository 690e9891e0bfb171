/*
 * Polls the process's virtual memory every three seconds. Once it reaches
 * MaximumAllowedVirtualMemorySizeInMegabytes, which is 1600 MB unless changed, the periodic job
 * throws OutOfMemoryException. Dispose cancels the job.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.ProcessUtils;
using Enterprise.Common.Threading;

namespace Enterprise.Common.PostMortemDebugging
{
  public sealed class ProactiveOutOfMemoryExceptionThrower : IDisposable
  {
    readonly IComponentLogger _logger;


    public ProactiveOutOfMemoryExceptionThrower( IDelayedJobExecuter jobExecuter, IComponentLogger logger )
    {
      AdvancedGuard.CheckValuesNotNull( jobExecuter, logger );

      _logger = logger;
      MaximumAllowedVirtualMemorySizeInMegabytes = 1600;
      _checkMemoryJob = jobExecuter.StartPeriodicJob( TimeSpan.FromSeconds(3), CheckMemoryState );
    }


    /// <summary>
    /// The limit is read on every check, so a change applies from the next poll. It must stay above
    /// zero, or HandleMemoryOverUsage rejects it with ArgumentOutOfRangeException.
    /// </summary>
    public int MaximumAllowedVirtualMemorySizeInMegabytes { get; set; }


    public void Dispose()
    {
      _checkMemoryJob.Cancel();
    }


    void CheckMemoryState()
    {
      long memoryLimit = MaximumAllowedVirtualMemorySizeInMegabytes;
      ProcessMemory.HandleMemoryOverUsage( memoryLimit, _logger, ProactiveOutOfMemoryExceptionThrower.ThrowOutOfMemoryException );
    }

    /// <summary>
    /// Matches the callback shape HandleMemoryOverUsage expects, and runs only after the limit
    /// message has been logged.
    /// </summary>
    static void ThrowOutOfMemoryException( IComponentLogger logger )
    {
      throw new OutOfMemoryException( "Virtual memory occupied by the process exceeded the limit." );
    }

    readonly ICancelableDelayedJob _checkMemoryJob;
  }
}
