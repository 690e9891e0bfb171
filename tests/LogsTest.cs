using System.Linq;
using InfoCollector.InfoCollectors;
using Xunit;

namespace Tests
{
    public class LogsTest
    {
        [Fact]
        public void ProductLogsDllsAndEventLogsGoToTheirArchives()
        {
            var logs = new LogsCollector();
            using (var folder = new TestFolder())
            {
                // Passing logs.Attributes selects every unit the collector offers.
                Gathering.Gather(folder, logs, logs.Attributes);

                Assert.Equal(new[] { "Application.evt", "System.evt" }, folder.Entries("Info-WindowsEventLogs.zip"));
                Assert.Contains("The Event log service was started.", folder.Read("Info-WindowsEventLogs.zip", "System.evt"));
                Assert.Equal(new[] { "mscordacwks.dll" }, folder.Entries("Info-ProductDlls.zip"));
                Assert.Equal(new[] { "Renvilia.log" }, folder.Entries("Info-ProductLogs (Recent).zip"));
                // The current Renvilia.log counts as recent, while the dated file counts as old.
                Assert.Equal(new[] { "Renvilia.2026-01-05.log" }, folder.Entries("Info-ProductLogs (Old).zip"));
                Assert.Equal(new[] { "InfoCollector.log" }, folder.Entries("Info.zip"));
            }
        }

        [Fact]
        public void WithoutTheDotNet2FrameworkFolderTheProductLogsAreStillGathered()
        {
            var logs = new LogsCollector();
            // MoveAway renames the folder with an .away suffix and renames it back on dispose.
            using (StandInHost.MoveAway("Windows/Microsoft.NET/Framework/v2.0.50727"))
            using (var folder = new TestFolder())
            {
                Gathering.Gather(folder, logs, logs.Attributes);

                Assert.Equal(new[] { "Renvilia.log" }, folder.Entries("Info-ProductLogs (Recent).zip"));
            }
        }

        [Fact]
        public void WithoutTheProductLogFolderOnlyTheEventLogsAreOffered()
        {
            // The collector is created inside the using, after the folder is gone, so the units it
            // offers reflect the changed host.
            using (StandInHost.MoveAway("Product/logs"))
                Assert.Equal(new[] { "WindowsEventLog" }, new LogsCollector().Attributes.Select(unit => unit.Name));
        }
    }
}
