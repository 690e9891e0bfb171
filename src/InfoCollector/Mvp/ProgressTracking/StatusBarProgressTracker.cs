/*
 * Shows progress for a Windows Forms operation in a status-bar label and progress bar.
 * StartTracking resets the amounts, shows the bar, clears the milestone list and sets a wait
 * cursor. ReportProgress converts absolute amounts into a 0–100 bar value. Sub-stage trackers
 * convert their own progress into this tracker's units and report back through it. EndTracking
 * restores the UI and, only on success, shows the collected milestones in a message box.
 * StartTracking must run first, because it creates the milestone list and saves the cursor that
 * EndTracking restores.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Enterprise.InfoCollector;
using InfoCollector.Miscellaneous;

namespace InfoCollector.Mvp.ProgressTracking
{
   public class StatusBarProgressTracker : IProgressTracker
   {
      public StatusBarProgressTracker(ToolStripStatusLabel statusLabel, ToolStripProgressBar progressBar)
      {
         _statusLabel = statusLabel;
         _progressBar = progressBar;

         // The maximum is fixed at 100 so the percentage computed in ReportProgress can be
         // assigned to Value directly.
         _progressBar.Maximum = MaxProgressValue;
      }

      #region IProgressTracker Members

      public void StartTracking(double totalAmountOfWork)
      {
         // Zero is rejected as well as negatives, because ReportProgress divides by this total.
         if (totalAmountOfWork <= 0)
            throw new ArgumentException(Properties.Resources.BadTotalAmountOfWorkArg, "totalAmountOfWork");

         _totalAmountOfWork = totalAmountOfWork;
         _amountDone = 0.0;

         _progressBar.Value = 0;
         _progressBar.Visible = true;
         // Repaints the owning strip immediately instead of waiting for the next paint message.
         _progressBar.Owner.Refresh();

         // A fresh list per run keeps milestones from an earlier operation out of the next
         // summary.
         _milestones = new List<KeyValuePair<string, string>>();
         _initialCursor = Cursor.Current;
         Cursor.Current = Cursors.WaitCursor;
      }

      public void ReportProgress(double? amountDone, string details)
      {
         if (amountDone.HasValue)
         {
            // Both bounds are inclusive, so 0 and the full total are accepted.
            if (!IsBetween(amountDone.Value, 0, _totalAmountOfWork))
               throw new ArgumentException(
                  string.Format(Properties.Resources.BadAmountDoneArg, 
                                amountDone.Value, 0, _totalAmountOfWork), 
                  "amountDone");
                     
            _amountDone = amountDone.Value;
                  
            // E.g. a total of 40 and an amount of 10 give 100 * 10 / 40 = 25; Math.Round rounds
            // midpoints to even, so 12.5 becomes 12.
            int newProgressBarValue = (int)Math.Round(100 * _amountDone / _totalAmountOfWork);
            _progressBar.Value = newProgressBarValue;
         }
         // A null details value keeps the previous label text, while an empty string clears it.
         if (details != null)
         {
            _statusLabel.Text = details;
         }
         _progressBar.Owner.Refresh();
      }

      public void ReportMilestone(string milestone, string details)
      {
         _milestones.Add(new KeyValuePair<string, string>(milestone, details));
      }

      public void EndTracking(bool success, Exception exception)
      {
         Cursor.Current = _initialCursor;
         _progressBar.Visible = false;
         _statusLabel.Text = Properties.Resources.Ready;
         if (success) DisplayOperationResults();
      }

      public IProgressTracker AllocateSubStageTracker(string substageName, bool isSequential, double portionOfParentWorkAmount)
      {
         // The sub-stage receives the amount done so far as its starting offset, so its converted
         // progress continues from the current bar position.
         return new StatusBarSubStageProgressTracker(this, isSequential, _totalAmountOfWork, portionOfParentWorkAmount, _amountDone);
      }

      public void FreeSubstageTracker(IProgressTracker stepTracker)
      {
         // nothing to do
      }

      #endregion

      private const int MaxProgressValue = 100;

      private void DisplayOperationResults()
      {
         string caption = Properties.Resources.OperationCompletedSuccessfully;
         string message = GatherMilestones();
         MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }

      private string GatherMilestones()
      {
         var sb = new StringBuilder();
         _milestones.ForEach(kvPair => DumpMilestone(kvPair.Key, kvPair.Value, sb));
         return sb.ToString();
      }

      private static void DumpMilestone(string milestone, string details, StringBuilder sb)
      {
         // E.g. milestone 'Setup' with details 'ok' becomes "Setup: ok\n", and with null or empty
         // details just "Setup\n".
         bool hasDetails = !string.IsNullOrEmpty(details);
         sb.AppendFormat("{0}{1}{2}\n",
                         milestone,
                         hasDetails ? ": " : string.Empty,
                         hasDetails ? details : string.Empty
                        );
      }

      private readonly ToolStripStatusLabel _statusLabel;
      private readonly ToolStripProgressBar _progressBar;

      private double _totalAmountOfWork;
      private double _amountDone;
      private List<KeyValuePair<string, string>> _milestones;

      private Cursor _initialCursor;

      
      private static bool IsBetween(double value, double minVal, double maxVal)
      {
         return minVal <= value && value <= maxVal;
      }
   }
}
