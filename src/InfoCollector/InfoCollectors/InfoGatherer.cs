/*
 * Runs each selected collector in turn and writes every info aspect it returns into its own
 * section of the given archive. It then adds the accumulated Trace log as a final section.
 * Progress is counted at one unit per collector inside a scope from the progress tracker. Commit
 * is reached only when every step finishes without throwing. Timestamped Trace lines, using the
 * invariant culture, record each step and end up in that archived log.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Diagnostics;

using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Collections;
using InfoCollector.Mvp.ProgressTracking;

using Enterprise.InfoCollector;
using Enterprise.InfoCollector.Archiving;
using InfoCollector.Properties;

namespace InfoCollector.InfoCollectors
{
    public class InfoGatherer
    {
        /// <summary>
        /// With three collectors the total is 3, and after each collector the reported amount steps
        /// through 1, 2 and 3.
        /// </summary>
        private const double AmountOfWorkPerAspect = 1;
        private readonly IEnumerable<KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>> _selectedCollectors;
        private readonly IProgressTracker _progressTracker;
        /// <summary>
        /// Counts finished collectors over the instance's lifetime; Gather does not reset it.
        /// </summary>
        private double _amountDone;

        public InfoGatherer(IEnumerable<KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>> selectedCollectors, IProgressTracker progressTracker)
        {
            Guard.CheckNotNull(selectedCollectors, "selectedCollectors");
            Guard.CheckNotNull(progressTracker, "progressTracker");

            _selectedCollectors = selectedCollectors;
            _progressTracker = progressTracker;
        }

        public void Gather(IArchive archivator)
        {
            // Enumerates the selected collectors once to count them; ForEach enumerates them
            // again.
            var amountOfWork = CalculateAmountOfWork();

            using (var trackingScope = _progressTracker.StartScopedTracking(amountOfWork))
            {
                _selectedCollectors.ForEach(collectorInfo => GatherInfoFromCollector(collectorInfo.Key, collectorInfo.Value, archivator));
                Trace.WriteLine(string.Format(@"{0} Data collection finished.",
                                DateTime.Now.ToString(CultureInfo.InvariantCulture)));
                // Runs after the "Data collection finished" line is written, so that line is part
                // of the archived log.
                GatherTraceInfo(archivator);

                _progressTracker.ReportMilestone(string.Format(Resources.CollectedInfoArchivedInto, archivator), null);
                trackingScope.Commit();
            }
        }

        private void GatherInfoFromCollector(IInfoAspectCollector collector, IEnumerable<IConfigurableInfoAspectUnit> aspects, IArchive archivator)
        {
            Trace.WriteLine(string.Format(@"{0} Gathering data from Collector <{1}>",
                            DateTime.Now.ToString(CultureInfo.InvariantCulture), collector.Name));

            // The tracker is passed to the collector so it can report its own progress while
            // gathering.
            using (var collectorAspects = new CollectionOfDisposables<IInfoAspect>(collector.Gather(aspects, _progressTracker)))
            {
                collectorAspects.ForEach(aspect => AccomodateInfoAspect(aspect, collector, archivator));
                if (collectorAspects.Any())
                {
                    _progressTracker.ReportMilestone(string.Format(Resources.CollectorWorked, collector.Name), string.Empty);

                    Trace.WriteLine(string.Format(@"{0} <{1}> information collected.",
                                    DateTime.Now.ToString(CultureInfo.InvariantCulture), collector.Name));
                }
                else
                {
                    Trace.WriteLine(string.Format(@"{0} Empty to collect from <{1}>.",
                                    DateTime.Now.ToString(CultureInfo.InvariantCulture), collector.Name));
                }
            }

            // Incremented even when the collector returned no aspects, so overall progress still
            // advances.
            ++_amountDone;
            _progressTracker.ReportProgress(_amountDone, string.Empty);
        }

        /// <summary>
        /// The collector name is used only in the progress message when aspect.Name is empty; the
        /// section descriptor receives aspect.Name as is.
        /// </summary>
        private void AccomodateInfoAspect(IInfoAspect aspect, IConfigurableInfoAspectUnit collector, IArchive archivator)
        {
            var aspectName = string.IsNullOrEmpty(aspect.Name) ? collector.Name : aspect.Name;
            var message = string.Format("Archiving data from {0}", aspectName);
            var archiveSectionDescriptor = new ArchiveSectionDescriptor(collector.Name,
                                                                        aspect.Name,
                                                                        aspect.DataType,
                                                                        aspect.ModificationTime);
            using (var archiveSection = archivator.PrepareNewSection(archiveSectionDescriptor))
            {
                // The aspect's stream is closed before the section, and progress is reported only
                // after the data has been written.
                using (var stream = aspect.ToStream())
                {
                    archiveSection.AccommodateData(stream);
                }

                // Passes null as the amount, unlike GatherInfoFromCollector, which passes the
                // running collector count.
                _progressTracker.ReportProgress(null, message);
            }
        }

        private static void GatherTraceInfo(IArchive archivator)
        {
            // Flushing first pushes buffered trace lines into Tracing2Memory.Stream before its
            // bytes are copied; the copy leaves the shared stream's position untouched.
            Trace.Flush();
            var traceBytes = Enterprise.InfoCollector.Tracing2Memory.Stream.ToArray();
            var traceStream = new MemoryStream(traceBytes);
            var descriptor = new ArchiveSectionDescriptor("InfoCollector", "InfoCollector", "log", DateTime.Now);

            traceStream.Position = 0;
            using (var archiveSection = archivator.PrepareNewSection(descriptor))
                archiveSection.AccommodateData(traceStream);
        }

        double CalculateAmountOfWork()
        {
            // Count() enumerates the collector sequence.
            return _selectedCollectors.Count() * AmountOfWorkPerAspect;
        }
    }
}
