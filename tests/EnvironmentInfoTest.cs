using System;
using System.Collections.Generic;
using InfoCollector.InfoCollectors;
using InfoCollector.Miscellaneous;
using Enterprise.InfoCollector;
using Xunit;

namespace Tests
{
    public class EnvironmentInfoTest
    {
        /// <summary>
        /// The report is read while the TestFolder still exists, because disposing it deletes the
        /// zips.
        /// </summary>
        static string GatherEnvironment()
        {
            using (var folder = new TestFolder())
            {
                // No units are passed, so the collector runs with an empty unit selection.
                Gathering.Gather(folder, Gathering.Collector("EnvironmentInfo"), new IConfigurableInfoAspectUnit[0]);
                return folder.Read("Info.zip", "EnvironmentInfo.txt");
            }
        }

        [Fact]
        public void DescribesTheServerTheExchangeAndTheProduct()
        {
            var text = GatherEnvironment();

            Assert.Contains("MMC Version: 3.0", text);
            Assert.Contains("Exchange Server: 14.3.123.4", text);
            Assert.Contains("\tMailboxRole:\t14.3.123.4", text);
            Assert.Contains("Number of Mailboxes: 3", text);
            Assert.Contains("The Cluster service is not installed on this node.", text);
            Assert.Contains("No DAG cluster detected.", text);
            Assert.Contains("Microsoft Exchange Server is 8.1.100.186", text);
            Assert.Contains("The Product's service runs under this account: STANDIN\\svc-renvilia", text);
        }

        [Fact]
        public void SaysSoWhenNoExchangeIsInstalled()
        {
            // WithoutExchange drops every registry line mentioning ExchangeServer until the using
            // ends.
            using (StandInHost.WithoutExchange())
            {
                var text = GatherEnvironment();

                Assert.Contains("No Exchange Server has been detected on this machine.", text);
                // Without Exchange the mailbox count line is left out entirely rather than
                // reported as zero.
                Assert.DoesNotContain("Number of Mailboxes", text);
            }
        }

        [Fact]
        public void AMailboxCountThatFailsIsReportedAsUndetected()
        {
            // Deleting the mailbox data makes the count fail, and the report then says it could
            // not be detected. That message goes on to describe the command that was executed.
            using (StandInHost.Change("exchange/mailboxes.txt", null))
                Assert.Contains("Number of Mailboxes: could not be detected. Executing command", GatherEnvironment());
        }

        [Fact]
        public void ARunningClusterNodeIsReportedWithItsState()
        {
            // The fifth tab-separated field is Environment.MachineName, tying the resource to the
            // machine the test runs on.
            var resource = "resource\tExchange Information Store\tMicrosoft Exchange Information Store\tEXCHANGE-VS\t" + Environment.MachineName + "\t2\n";
            using (StandInHost.Change("cluster.txt", "state\tRunning\n" + resource))
                Assert.Contains("The Cluster service is installed on this node and running. The Node is in Passive state.", GatherEnvironment());
        }

        /// <summary>
        /// Majors 14, 15 and 9 give Exchange2010, Exchange2013 and Exchange2007. The two-part
        /// "14.3" also gives Exchange2007, despite its major of 14.
        /// </summary>
        [Theory]
        [InlineData("14.3.123.4", ExchangeVariety.Exchange2010)]
        [InlineData("15.0.847.32", ExchangeVariety.Exchange2013)]
        [InlineData("9.0.1.1", ExchangeVariety.Exchange2007)]
        [InlineData("14.3", ExchangeVariety.Exchange2007)]
        public void TheVarietyFollowsTheMajorVersion(string version, ExchangeVariety variety)
        {
            Assert.Equal(variety, new ExchangeVersion(new FixedExchange(version)).Variety);
        }

        /// <summary>
        /// Returns the given version and no roles, so Variety can depend only on the version
        /// string.
        /// </summary>
        sealed class FixedExchange : IExchangeInfoProvider
        {
            readonly string _version;
            public FixedExchange(string version) { _version = version; }
            public string GetVersion() { return _version; }
            public Dictionary<string, string> ListRoles() { return new Dictionary<string, string>(); }
        }
    }
}
