using System;
using System.Linq;
using Enterprise.InfoCollector;
using Xunit;

namespace Tests
{
    public class ProductConfigurationTest
    {
        /// <summary>
        /// Entries are read before the TestFolder is disposed and deletes the zip.
        /// </summary>
        static string[] GatherConfiguration()
        {
            using (var folder = new TestFolder())
            {
                Gathering.Gather(folder, Gathering.Collector("Product Configuration"), new IConfigurableInfoAspectUnit[0]);
                return folder.Entries("Info.zip");
            }
        }

        static void AssertEntries(string[] expected, string[] entries)
        {
            // The expected names are sorted ordinally here, because TestFolder.Entries returns
            // them in that order. This lets the lists below be written in any order.
            Assert.Equal(expected.OrderBy(name => name, StringComparer.Ordinal), entries);
        }

        [Fact]
        public void LocalIocAndDirectoryConfigurationAreArchived()
        {
            // The entry named after Environment.MachineName sorts to a position that depends on
            // that name, which is why the expected list is sorted at run time.
            AssertEntries(new[]
                          {
                             "AD/Default/ITransportAntivirusGeneralSettings.config",
                             "AD/RENVILIAGlobal/IProfilesListSubset.config",
                             "AD/" + Environment.MachineName + "/ILoggerSettings.config",
                             "Config Fetching History And Problems.log",
                             "Configuration/Main.config",
                             "Configuration/Scanning.config",
                             "InfoCollector.log",
                             "Ioc.Config/Services.xml"
                          },
                          GatherConfiguration());
        }

        [Fact]
        public void WithoutTheConfigurationPartitionOnlyTheFilesAndTheProblemsLogAreArchived()
        {
            using (StandInHost.WithoutConfigurationPartition())
                AssertEntries(new[]
                              {
                                 "Config Fetching History And Problems.log",
                                 "Configuration/Main.config",
                                 "Configuration/Scanning.config",
                                 "InfoCollector.log",
                                 "Ioc.Config/Services.xml"
                              },
                              GatherConfiguration());
        }
    }
}
