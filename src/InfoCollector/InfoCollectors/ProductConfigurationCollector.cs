/*
 * Builds the list of configuration gatherers for the installed product and runs each one to
 * produce info aspects. ListAttributes decides what to gather: when the product is installed it
 * adds a gatherer for top-level *.config files in the config folder and one for top-level *.xml
 * files in the IoC config folder, plus an Active Directory gatherer when the configuration
 * partition is reachable. Gather calls Produce on every gatherer and appends an Active Directory
 * problems tracer after their output.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.InfoCollector;
using InfoCollector.ADConfig;
using InfoCollector.Miscellaneous;
using ClusterAwareness.ActiveDirectory;

namespace InfoCollector.InfoCollectors
{
    class ProductConfigurationCollector : IInfoAspectCollector, IConfigurableInfoAspectUnit
    {
        #region IInfoAspectCollector implementation

        public string Nickname
        {
            get { return "pc"; }
        }

        public string Name
        {
            get { return Properties.Resources.ProductConfiguration; }
        }

        public string Description
        {
            get { return Properties.Resources.ProductConfigurationDescr; }
        }

        public object FineSettings
        {
            get { return null; }
        }

        /// <summary>
        /// Exposes no selectable units, so the user can only pick this collector as a whole; what
        /// is actually gathered is decided by ListAttributes.
        /// </summary>
        public IEnumerable<IConfigurableInfoAspectUnit> Attributes
        {
            get { return new IConfigurableInfoAspectUnit[] {}; }
        }

        /// <summary>
        /// The gatherer list is rebuilt from ListAttributes on every call. Each unit is cast to
        /// IInfoAspectProducer, so a unit that does not implement it would throw
        /// InvalidCastException.
        /// </summary>
        public IEnumerable<IInfoAspect> Gather(IEnumerable<IConfigurableInfoAspectUnit> selectedAttributes,
                                               IProgressTracker progressTracker)
        {
            var result = new List<IInfoAspect>();

            var problemsTracer = new ActiveDirectoryProblemsTracer();

            ListAttributes().ForEach(
                attribute => result.AddRange(((IInfoAspectProducer) attribute).Produce()));

            // The tracer is created before any gatherer produces data but added after all produced
            // aspects, so it is always the last element of the result.
            result.Add(problemsTracer);

            return result.ToArray();
        }

        #endregion

        static IEnumerable<IConfigurableInfoAspectUnit> ListAttributes()
        {
            var attributes = new List<IConfigurableInfoAspectUnit>();

            // When the product is not installed nothing is added and only a trace line is written,
            // so Gather then returns just the problems tracer.
            if (RenviliaRuntimeEnvironment.ProductIsInstalled)
            {
                attributes.Add(
                    new GenericDataGatherer<FileGrabber>(
                        "local",
                        Properties.Resources.LocalProductConfiguration,
                        Properties.Resources.LocalProductConfigurationDescr,
                        new FilePathEnumerator(RenviliaRuntimeEnvironment.ConfigPath, "*.config", SearchOption.TopDirectoryOnly),
                        filePath => new FileGrabber(filePath.ToString(), "Configuration\\")));

                attributes.Add(
                    new GenericDataGatherer<FileGrabber>(
                        "ioc",
                        Properties.Resources.LocalProductConfiguration,
                        Properties.Resources.LocalProductConfigurationDescr,
                        new FilePathEnumerator(RenviliaRuntimeEnvironment.IocConfigPath, "*.xml", SearchOption.TopDirectoryOnly),
                        filePath => new FileGrabber(filePath.ToString(), "Ioc.Config\\")));

                // The factory and resolver are shared: the resolver decides whether the AD
                // gatherer is added at all, and both are then handed to ClusterDetector to find
                // the stored data.
                var entryFactory = new DirectoryEntryFactory(new TraceComponentLogger());
                var pathBuilder = new ActiveDirectoryPathResolver(entryFactory);
                
                if (pathBuilder.IsConfigurationPartitionAvailable)
                {
                    // Items come from GetAllStoredData with the "AD\" prefix and are cast to
                    // SubsetInActiveDirectoryData, so an item of any other type would throw
                    // InvalidCastException.
                    attributes.Add(
                        new GenericDataGatherer<SubsetInActiveDirectoryData>(
                            "activedirectory",
                            Properties.Resources.ADProductConfiguration,
                            Properties.Resources.ADProductConfigurationDescr,
                            new ClusterDetector(pathBuilder, entryFactory).SubsetFinder.GetAllStoredData("AD\\"),
                            instance => (SubsetInActiveDirectoryData) instance));
                }
            }
            else
            {
                Trace.WriteLine("Daldario Security for Microsoft Exchange Server does not seem to be installed on this computer.");
            }
            return attributes.ToArray();
        }
    }
}
