/*
 * Tracks progress of work in stages: StartTracking takes a total amount of work, ReportProgress
 * and ReportMilestone report along the way, and EndTracking records success or an exception.
 * Sub-stage trackers are allocated with a portion of the parent's work amount and a sequential
 * flag, and are released through FreeSubstageTracker on this tracker. Each call may throw
 * InfoCollectorException.
 */
using System;

namespace Enterprise.InfoCollector
{
	public interface IProgressTracker
	{
		/// <exception cref="InfoCollectorException"></exception>
		void StartTracking(Double totalAmountOfWork);

		/// <exception cref="InfoCollectorException"></exception>
		void ReportProgress(Double? amountDone, String details);

		/// <exception cref="InfoCollectorException"></exception>
		void ReportMilestone(String milestone, String details);

		/// <exception cref="InfoCollectorException"></exception>
		void EndTracking(Boolean success, Exception exception);

		/// <exception cref="InfoCollectorException"></exception>
		IProgressTracker AllocateSubStageTracker(string subStageName, Boolean isSequential, Double portionOfParentWorkAmount);

		/// <exception cref="InfoCollectorException"></exception>
		void FreeSubstageTracker(IProgressTracker stepTracker);
	}
}
