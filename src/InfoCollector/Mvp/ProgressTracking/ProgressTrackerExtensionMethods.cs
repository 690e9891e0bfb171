/*
 * Starts tracking and returns a TransactionScope, so ending the work is tied to the scope's
 * outcome.
 */
using Enterprise.Common;
using Enterprise.InfoCollector;
using InfoCollector.Miscellaneous;
using InfoCollector.RAII;

namespace InfoCollector.Mvp.ProgressTracking
{
   public static class ProgressTrackerExtensionMethods
   {
      public static TransactionScope StartScopedTracking(this IProgressTracker progressTracker, double amount)
      {
         Guard.CheckNotNull(progressTracker, "progressTracker");

         progressTracker.StartTracking(amount);
         // Commit ends tracking as successful; Rollback, or disposing the scope uncommitted, ends
         // it as failed.
         return new TransactionScope(() => progressTracker.EndTracking(true, null),
                                     () => progressTracker.EndTracking(false, null));
      }
   }
}
