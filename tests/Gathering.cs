/*
 * Lets a test run one collector end to end. Collector finds a registered collector by name in
 * KnownCollectorsDepository. Gather passes that collector, with the units chosen for it, to
 * InfoGatherer as a one-entry selection, writing into Info.zip in the test folder.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.InfoCollector;
using InfoCollector;
using InfoCollector.InfoCollectors;
using InfoCollector.Miscellaneous;

namespace Tests
{
    /// <summary>
    /// Runs a collector as the program does: InfoGatherer into the archives ResultArchivatorFactory
    /// makes, in a test folder.
    /// </summary>
    public static class Gathering
    {
        public static IInfoAspectCollector Collector(string name)
        {
            // Single throws when no collector, or more than one, has the given name.
            return KnownCollectorsDepository.Collectors.Single(collector => collector.Name == name);
        }

        public static void Gather(TestFolder folder, IInfoAspectCollector collector, IEnumerable<IConfigurableInfoAspectUnit> units)
        {
            var selection = new[] { new KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>(collector, units) };
            // The archive is disposed before Gather returns, so callers open the zips only after
            // all writing is done.
            using (var archive = ResultArchivatorFactory.CreateInstance(folder.Path, "Info.zip"))
                new InfoGatherer(selection, new RecordingProgressTracker()).Gather(archive);
        }
    }
}
