/*
 * Stores milestones, reported amounts and the final outcome in public fields for tests to assert
 * on. WindowTest, for example, uses it as a sub-stage's parent to see the amounts passed up.
 */
using System;
using System.Collections.Generic;
using Enterprise.InfoCollector;

namespace Tests
{
    /// <summary>
    /// A progress tracker that only records what it is told, in place of the status bar.
    /// </summary>
    public sealed class RecordingProgressTracker : IProgressTracker
    {
        public readonly List<string> Milestones = new List<string>();
        public readonly List<double> Progress = new List<double>();
        public bool? Succeeded;

        public void StartTracking(double totalAmountOfWork) { }
        /// <summary>
        /// Reports without an amount are dropped, and amounts are kept exactly as given, with no
        /// scaling against a total.
        /// </summary>
        public void ReportProgress(double? amountDone, string details) { if (amountDone.HasValue) Progress.Add(amountDone.Value); }
        public void ReportMilestone(string milestone, string details) { Milestones.Add(milestone); }
        public void EndTracking(bool success, Exception exception) { Succeeded = success; }
        /// <summary>
        /// Returns itself, so reports from every sub-stage land in these same lists with no share
        /// applied.
        /// </summary>
        public IProgressTracker AllocateSubStageTracker(string subStageName, bool isSequential, double portionOfParentWorkAmount) { return this; }
        public void FreeSubstageTracker(IProgressTracker stepTracker) { }
    }
}
