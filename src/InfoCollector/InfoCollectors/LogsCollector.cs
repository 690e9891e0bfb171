/*
 * Offers the product log folder and the event logs as selectable gatherers and, when asked,
 * collects the info aspects that each selected gatherer produces. The gatherer list is built on
 * the first access of Attributes and then cached, so the file-system checks run once per instance.
 * Gather flattens the aspects of all selected gatherers into one array.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.InfoCollector;
using InfoCollector.Miscellaneous;

namespace InfoCollector.InfoCollectors
{
    internal class LogsCollector : IInfoAspectCollector, IConfigurableInfoAspectUnit
    {
        #region fields

        /// <summary>
        /// Null until Attributes is first read. After that it holds the gatherers found at that
        /// moment, even if folders appear or disappear later.
        /// </summary>
        private IConfigurableInfoAspectUnit[] _gatherers;

        #endregion

        #region properties

        public string Name
        {
            get
            {
                return "Logs";
            }
        }

        public string Description
        {
            get
            {
                return "Gather Variours Logs";
            }
        }

        public object FineSettings
        {
            get { return null; }
        }

        public string Nickname
        {
            get
            {
                return "logs";
            }
        }

        public IEnumerable<IConfigurableInfoAspectUnit> Attributes
        {
            // ToArray forces the iterator to run now, so its directory checks and trace lines
            // happen once rather than on every enumeration.
            get { return _gatherers ?? (_gatherers = ListAvailableGatherers().ToArray()); }
        }

        #endregion

        #region methods

        public IEnumerable<IInfoAspect> Gather(IEnumerable<IConfigurableInfoAspectUnit> selectedAttributes, IProgressTracker progressTracker)
        {
            var grabbers = new List<IInfoAspect>();
            // Each selected unit must implement IInfoAspectProducer, or the cast throws. Aspects
            // are appended in the order of selectedAttributes.
            Enterprise.Common.ExtensionAlgorithms.Algorithm.ForEach(selectedAttributes, gatherer => grabbers.AddRange(((IInfoAspectProducer)gatherer).Produce()));
            return grabbers.ToArray();
        }

        private static IEnumerable<IConfigurableInfoAspectUnit> ListAvailableGatherers()
        {
            if (RenviliaRuntimeEnvironment.ProductIsInstalled)
            {
                var renviliaLogPath = RenviliaRuntimeEnvironment.LogPath;
                // Without the log folder no product gatherer is offered; only the trace line below
                // records the reason.
                if (System.IO.Directory.Exists(renviliaLogPath))
                {
                    System.Diagnostics.Trace.WriteLine(string.Format("Renvilia Log Folder is: {0}", renviliaLogPath));
                    var logPathFilesEnumerator = new FilePathEnumerator(renviliaLogPath, "*.*", System.IO.SearchOption.TopDirectoryOnly);
                    // The mscordacwks.dll of the v2.0.50727 framework is collected along with the
                    // product logs; it is added only when that folder exists.
                    var dotNetFolder = System.Environment.GetEnvironmentVariable("windir")
                        + System.IO.Path.DirectorySeparatorChar + "Microsoft.NET" + System.IO.Path.DirectorySeparatorChar + "Framework" +
                        System.IO.Path.DirectorySeparatorChar + "v2.0.50727";
                    var dotNetFilesEnumerator = new FilePathEnumerator(dotNetFolder, "mscordacwks.dll", System.IO.SearchOption.TopDirectoryOnly);
                    // FilePathEnumerator lists files only when enumerated, so building
                    // dotNetFilesEnumerator for a missing folder does no file-system work. It is
                    // concatenated only when the folder exists, because listing a missing folder
                    // would throw.
                    var productFiles = System.IO.Directory.Exists(dotNetFolder) ? logPathFilesEnumerator.Concat(dotNetFilesEnumerator) : logPathFilesEnumerator;
                    yield return new Enterprise.InfoCollector.GenericDataGatherer<FileGrabber>("prodlog", "Product Log", "Gathers Product logs", productFiles);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine(string.Format("Renvilia Log Folder {0} does not exist", renviliaLogPath));
                }
            }

            // The event log gatherer is yielded in every case, whether or not the product is
            // installed.
            yield return EventLogGrabber.CreateEventLogsGatherer();
        }
        #endregion
    }
}
