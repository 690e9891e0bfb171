using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Tests
{
    /// <summary>
    /// The stand-in host the tests run on (laid out by stubs/standin.sh, found through
    /// STANDIN_HOST). Each change returns an IDisposable that puts the host back.
    /// </summary>
    public static class StandInHost
    {
        public static readonly string Folder = Environment.GetEnvironmentVariable("STANDIN_HOST");

        public static string PathOf(string relative)
        {
            return Path.Combine(Folder, relative);
        }

        /// <summary>
        /// Replaces a file of the host (or removes it, where text is null) until disposed.
        /// </summary>
        public static IDisposable Change(string relative, string text)
        {
            var path = PathOf(relative);
            var earlier = File.Exists(path) ? File.ReadAllBytes(path) : null;
            if (text == null) File.Delete(path); else File.WriteAllText(path, text);
            return new Restore(() => { if (earlier == null) File.Delete(path); else File.WriteAllBytes(path, earlier); });
        }

        public static IDisposable WithoutExchange()
        {
            var lines = File.ReadAllLines(PathOf("registry.txt")).Where(line => !line.Contains("ExchangeServer"));
            return Change("registry.txt", string.Join("\n", lines) + "\n");
        }

        public static IDisposable MoveAway(string relativeFolder)
        {
            var path = PathOf(relativeFolder);
            Directory.Move(path, path + ".away");
            return new Restore(() => Directory.Move(path + ".away", path));
        }

        /// <summary>
        /// Restarts the directory stand-in as a plain LDAP directory whose root DSE names no
        /// configuration partition.
        /// </summary>
        public static IDisposable WithoutConfigurationPartition()
        {
            StartDirectory("none");
            return new Restore(() => StartDirectory(string.Empty));
        }

        static void StartDirectory(string kind)
        {
            var script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/host/ldap.sh");
            var start = new ProcessStartInfo("bash", "\"" + script + "\" start \"" + Folder + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["STANDIN_AD"] = kind;
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException("ldap.sh failed");
            }
        }

        sealed class Restore : IDisposable
        {
            readonly Action _restore;
            public Restore(Action restore) { _restore = restore; }
            public void Dispose() { _restore(); }
        }
    }
}
