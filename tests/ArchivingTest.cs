/*
 * Checks how the archive from ResultArchivatorFactory splits sections into sibling zips by
 * collector, data type and age, and how it names the entries. It also checks that an existing main
 * archive survives when the user declines to overwrite it. Put writes each section with its aspect
 * as the content, so reading an entry back shows which section went where.
 */
using System;
using System.IO;
using System.Text;
using Enterprise.InfoCollector.Archiving;
using InfoCollector;
using Xunit;

namespace Tests
{
    public class ArchivingTest
    {
        /// <summary>
        /// The using disposes each section before Put returns, so the next call never overlaps an
        /// open section.
        /// </summary>
        static void Put(IArchive archive, string collector, string aspect, string dataType, DateTime modified)
        {
            using (var section = archive.PrepareNewSection(new ArchiveSectionDescriptor(collector, aspect, dataType, modified)))
                section.AccommodateData(new MemoryStream(Encoding.UTF8.GetBytes(aspect)));
        }

        [Fact]
        public void SectionsAreSplitIntoTheArchivesTheRulesName()
        {
            using (var folder = new TestFolder())
            {
                // The assertions sit after this block, so they read the zips only once the archive
                // has been disposed.
                using (var archive = ResultArchivatorFactory.CreateInstance(folder.Path, "Info.zip"))
                {
                    Put(archive, "EnvironmentInfo", "", "txt", DateTime.Now);
                    Put(archive, "Product Configuration", "Configuration\\Main", "config", DateTime.Now);
                    Put(archive, "Logs", "Application", "evt", DateTime.Now);
                    Put(archive, "Logs", "mscordacwks", "dll", DateTime.Now);
                    // A log one day old lands in ProductLogs (Recent) and one thirty days old in
                    // ProductLogs (Old). The cut-off lies somewhere between the two.
                    Put(archive, "Logs", "Today", "log", DateTime.Now.AddDays(-1));
                    Put(archive, "Logs", "LastMonth", "log", DateTime.Now.AddDays(-30));
                    Put(archive, ResultArchivatorFactory.InfoCollectorName, "InfoCollector", "log", DateTime.Now);
                }

                Assert.Equal(new[] { "Info-ProductDlls.zip", "Info-ProductLogs (Old).zip", "Info-ProductLogs (Recent).zip", "Info-WindowsEventLogs.zip", "Info.zip" }, folder.ZipNames());
                // An entry is named aspect + "." + data type, with "\" turned into "/". An empty
                // aspect takes the collector name instead, as in EnvironmentInfo.txt. Both the
                // InfoCollectorName section and the configuration stay in the main zip.
                Assert.Equal(new[] { "Configuration/Main.config", "EnvironmentInfo.txt", "InfoCollector.log" }, folder.Entries("Info.zip"));
                Assert.Equal(new[] { "Application.evt" }, folder.Entries("Info-WindowsEventLogs.zip"));
                Assert.Equal(new[] { "mscordacwks.dll" }, folder.Entries("Info-ProductDlls.zip"));
                Assert.Equal(new[] { "Today.log" }, folder.Entries("Info-ProductLogs (Recent).zip"));
                Assert.Equal(new[] { "LastMonth.log" }, folder.Entries("Info-ProductLogs (Old).zip"));
                // The content is the aspect text Put wrote, which proves this entry came from the
                // Today section.
                Assert.Equal("Today", folder.Read("Info-ProductLogs (Recent).zip", "Today.log"));
            }
        }

        [Fact]
        public void AnExistingArchiveIsKeptWhenTheUserRefusesToOverwriteIt()
        {
            using (var folder = new TestFolder())
            using (var user = new UserNotifierStandIn(false))
            {
                var existing = Path.Combine(folder.Path, "Info.zip");
                File.WriteAllText(existing, "earlier archive");

                // The refusal surfaces as an OperationCanceledException from the very first
                // section written.
                using (var archive = ResultArchivatorFactory.CreateInstance(folder.Path, "Info.zip"))
                    Assert.Throws<OperationCanceledException>(() => Put(archive, "EnvironmentInfo", "", "txt", DateTime.Now));

                Assert.Equal("earlier archive", File.ReadAllText(existing));
                // Exactly one message is shown, and it contains the full path of the existing
                // archive.
                Assert.Contains(existing, Assert.Single(user.Messages));
            }
        }
    }
}
