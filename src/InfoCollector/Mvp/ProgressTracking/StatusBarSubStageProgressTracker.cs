/*
 * Maps a sub-stage's own progress scale into its parent's units and forwards each report to the
 * parent. It is created with the parent's amount done at allocation and the portion of the
 * parent's work it covers. StartTracking only sets the sub-stage's own total, and it must run
 * before any amount is reported, because the conversion divides by that total. Milestones and
 * details are forwarded unchanged, and ending is left to the root tracker.
 */
using System;
using Enterprise.Common;
using Enterprise.InfoCollector;
using InfoCollector.Miscellaneous;

namespace InfoCollector.Mvp.ProgressTracking
{
   public class StatusBarSubStageProgressTracker : IProgressTracker
   {
      public StatusBarSubStageProgressTracker(IProgressTracker parent, bool isSequential,
                                              double totalAmountOfWork, double portionOfParentWorkAmount, 
                                              double amountDoneSoFar)
      {
         Guard.CheckNotNull(parent, "parent");

         _parent = parent;
         _isSequential = isSequential;
         _parentTotalAmountOfWork = totalAmountOfWork;
         _portionOfParentWorkAmount = portionOfParentWorkAmount;
         _parentAmountDoneSoFar = amountDoneSoFar;
      }

      #region IProgressTracker Members

      public void StartTracking(double totalAmountOfWork)
      {
         if (totalAmountOfWork <= 0)
            throw new ArgumentException(Properties.Resources.BadTotalAmountOfWorkArg, "totalAmountOfWork");

         _substageTotalAmountOfWork = totalAmountOfWork;
      }

      public void ReportProgress(double? amountDone, string details)
      {
         double? parentAmountDone = null;

         if (amountDone.HasValue)
         {
            // Only negatives are rejected here; the upper bound is enforced once the converted
            // value reaches the root StatusBarProgressTracker's range check.
            if (amountDone.Value < 0)
               throw new ArgumentException(Properties.Resources.BadAmountDoneArg, "amountDone");

            _substageAmountDoneSoFar = amountDone.Value;
            parentAmountDone = RecalculateAmountDoneToParentUnits(amountDone.Value);
         }

         // When no amount is given, null is forwarded, so the parent updates only the details
         // text.
         _parent.ReportProgress(parentAmountDone, details);
      }

      public void ReportMilestone(string milestone, string details)
      {
         _parent.ReportMilestone(milestone, details);
      }

      public void EndTracking(bool success, Exception exception)
      {
         // nothing to do... only the parent can EndTracking()
      }

      public IProgressTracker AllocateSubStageTracker(string substageName, bool isSequential, double portionOfParentWorkAmount)
      {
         // The nested tracker reports to this one, which converts again, so its offset is this
         // tracker's own amount done in sub-stage units.
         return new StatusBarSubStageProgressTracker(this, _isSequential, 
                                                     _parentTotalAmountOfWork, portionOfParentWorkAmount,
                                                     _substageAmountDoneSoFar);
      }

      public void FreeSubstageTracker(IProgressTracker stepTracker)
      {
         // nothing to do
      }
      #endregion

      private readonly IProgressTracker _parent;
      private readonly bool _isSequential;
      private readonly double _parentTotalAmountOfWork, _portionOfParentWorkAmount, _parentAmountDoneSoFar;
      private double _substageTotalAmountOfWork, _substageAmountDoneSoFar;

      private double RecalculateAmountDoneToParentUnits(double amountDone)
      {
         // E.g. offset 30, portion 20, sub-stage total 50 and amount 25 give 30 + 20 * 25 / 50 =
         // 40 in parent units.
         return _parentAmountDoneSoFar + ((_portionOfParentWorkAmount * amountDone) / _substageTotalAmountOfWork);
      }
   }
}
