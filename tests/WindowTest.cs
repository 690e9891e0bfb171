/*
 * Tests the window side of the program. MvpBuilder opens the real window with every collector
 * checked and the default archive settings. A Presenter driving a screenless view gathers only the
 * checked collectors into the archive set on the view, or tells the user there is nothing to do.
 * StatusBarProgressTracker turns amounts into percent, and a sub-stage tracker passes its progress
 * up already scaled to the parent's work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Enterprise.InfoCollector;
using InfoCollector;
using InfoCollector.Miscellaneous;
using InfoCollector.Mvp;
using InfoCollector.Mvp.ProgressTracking;
using Xunit;

namespace Tests
{
    public class WindowTest
    {
        [Fact]
        public void TheWindowOpensWithTheCollectorsCheckedAndTheArchiveSettings()
        {
            // MvpBuilder creates a real Form as View, which the finally block disposes.
            var builder = new MvpBuilder(new StandardUserSettingsReader(), false);
            try
            {
                var collectors = builder.View.Collectors.ToArray();

                Assert.Equal(new[] { "EnvironmentInfo", "Logs", "Product Configuration" }, collectors.Select(collector => collector.Name));
                Assert.All(collectors, collector => Assert.True(collector.IsSelected));
                // collectors[1] is Logs by the order asserted above, and both of its units start
                // selected.
                Assert.Equal(new[] { "Product Log", "WindowsEventLog" }, collectors[1].Children.Where(unit => unit.IsSelected).Select(unit => unit.Name));
                Assert.Equal(".", builder.View.DestinationArchive.FolderPath);
                Assert.Equal("RenviliaInfo.zip", builder.View.DestinationArchive.MainArchiveName);
            }
            finally
            {
                ((Form)builder.View).Dispose();
                // Unregistering in finally clears ServiceLocator even when an assertion fails, so
                // later tests can register UserNotifierStandIn.
                ServiceLocator.UnregisterService<IUserNotifier>();
            }
        }

        /// <summary>
        /// The main window as the presenter sees it, without the screen: the test checks and clears
        /// collectors and asks to gather.
        /// </summary>
        sealed class ViewStandIn : IView
        {
            /// <summary>
            /// All progress the presenter reports through this view goes into one recording
            /// tracker.
            /// </summary>
            readonly RecordingProgressTracker _progress = new RecordingProgressTracker();
            public IEnumerable<IConfigurableEntity> Collectors { get; set; }
            public TargetArchiveSettings DestinationArchive { get; set; }
            public IProgressTracker ProgressTracker { get { return _progress; } }
            public bool RunInDebugMode { get; set; }
            public event Action GatheringRequested;
            public void Run() { }
            /// <summary>
            /// Raises the event directly, so the Presenter must already have subscribed, or the
            /// call throws.
            /// </summary>
            public void Gather() { GatheringRequested(); }
        }

        static ViewStandIn ShowWithOnly(string collectorName, TestFolder folder)
        {
            var view = new ViewStandIn();
            // The Presenter is not kept. The lines after it rely on it having filled
            // view.Collectors from the model and subscribed to GatheringRequested.
            new Presenter(new SimpleModel
                          {
                              AvailableCollectors = KnownCollectorsDepository.Collectors,
                              SelectedCollectors = new StandardUserSettingsReader().SelectedCollectors,
                              DestinationArchive = new StandardUserSettingsReader().ArchiveSettings
                          },
                          view);
            // Checks exactly the named collector and clears all others. A name such as "none"
            // matches nothing, leaving no collector selected.
            view.Collectors.ToList().ForEach(collector => collector.IsSelected = collector.Name == collectorName);
            // This replaces whatever the presenter set, so the assertions prove that gathering
            // reads the archive settings from the view at the time it runs.
            view.DestinationArchive = new TargetArchiveSettings { FolderPath = folder.Path, MainArchiveName = "Chosen.zip" };
            return view;
        }

        [Fact]
        public void GatheringTakesTheSelectionAndTheArchiveFromTheView()
        {
            using (var folder = new TestFolder())
            using (var user = new UserNotifierStandIn(true))
            {
                ShowWithOnly("EnvironmentInfo", folder).Gather();

                // EnvironmentInfo alone produces no split archives, only the main zip named on the
                // view.
                Assert.Equal(new[] { "Chosen.zip" }, folder.ZipNames());
                Assert.Equal(new[] { "EnvironmentInfo.txt", "InfoCollector.log" }, folder.Entries("Chosen.zip"));
                // The folder starts empty, so no overwrite question is asked and nothing is shown.
                Assert.Empty(user.Messages);
            }
        }

        [Fact]
        public void WithNothingSelectedTheUserIsToldAndNothingIsWritten()
        {
            using (var folder = new TestFolder())
            using (var user = new UserNotifierStandIn(true))
            {
                ShowWithOnly("none", folder).Gather();

                Assert.Empty(folder.ZipNames());
                // With nothing selected, the only message is the NothingToDo resource text, and no
                // zip is created.
                Assert.Equal(new[] { InfoCollector.Properties.Resources.NothingToDo }, user.Messages);
            }
        }

        [Fact]
        public void TheStatusBarShowsWorkDoneInPercentAndRejectsAmountsPastTheTotal()
        {
            using (var strip = new StatusStrip())
            {
                var label = new ToolStripStatusLabel();
                var bar = new ToolStripProgressBar();
                strip.Items.AddRange(new ToolStripItem[] { label, bar });
                var tracker = new StatusBarProgressTracker(label, bar);

                tracker.StartTracking(8);
                // 3 of 8 is 37.5 percent, which the bar shows as 38.
                tracker.ReportProgress(3, "Archiving");

                Assert.Equal(38, bar.Value);
                Assert.Equal("Archiving", label.Text);
                // An amount of 9 exceeds the total of 8 set by StartTracking, so it is rejected
                // with an ArgumentException.
                Assert.Throws<ArgumentException>(() => tracker.ReportProgress(9, null));
            }
        }

        [Fact]
        public void ASubStageReportsItsShareOfTheParentsWork()
        {
            var parent = new RecordingProgressTracker();
            var subStage = new StatusBarSubStageProgressTracker(parent, true, 100, 20, 40);

            subStage.StartTracking(4);
            subStage.ReportProgress(3, null);

            // The parent receives a single report, already converted to its own scale: 3 of the
            // sub-stage's 4 arrives as 55.0.
            Assert.Equal(new[] { 55.0 }, parent.Progress);
        }
    }
}
