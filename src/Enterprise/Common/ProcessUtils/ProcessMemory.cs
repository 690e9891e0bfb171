/*
 * Compares the current process's virtual memory with a limit in megabytes. When the limit is
 * reached, it logs an information message and runs the supplied action with the logger.
 */
using System;
using System.Diagnostics;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ProcessUtils
{
  public static class ProcessMemory
  {
    public static void HandleMemoryOverUsage( long memoryLimitInMegabytes, IComponentLogger logger, Action<IComponentLogger> onMemoryOverUsageAction )
    {
      AdvancedGuard.CheckValuesNotNull( logger, onMemoryOverUsageAction );
      Guard.CheckTrue( memoryLimitInMegabytes > 0, () => new ArgumentOutOfRangeException( "memoryLimitInMegabytes" ) );

      using( var currentProcess = Process.GetCurrentProcess() )
      {
        string processName = currentProcess.ProcessName;
        // Integer division truncates bytes to whole megabytes. For example, 1,700,000,000 bytes
        // gives 1621 MB, which meets a 1600 MB limit because the test below is inclusive.
        long virtualMemorySize64 = currentProcess.VirtualMemorySize64 / (1024 * 1024);
        if( virtualMemorySize64 >= memoryLimitInMegabytes )
        {
          string alertMessage = string.Format(
            "Amount of Virtual Memory ({0}MB) occupied by the process {1} exceeded the limit of {2}MB.",
            virtualMemorySize64, processName, memoryLimitInMegabytes );
          logger.WriteInformation( alertMessage );
          onMemoryOverUsageAction( logger );
        }
      }
    }
  }
}
