/*
 * Each test creates one inside a using, so its zips vanish when the test ends. ZipNames and
 * Entries sort ordinally, which lets assertions compare them with fixed arrays, and Read returns
 * one entry's text.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Tests
{
    /// <summary>
    /// A new empty folder in the temporary folder, deleted on Dispose; reads back the zips written
    /// into it.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        public TestFolder()
        {
            // A random file name gives each instance its own folder, so tests do not see each
            // other's zips.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            Directory.CreateDirectory(Path);
        }

        public string Path { get; private set; }

        public string[] ZipNames()
        {
            return Directory.GetFiles(Path, "*.zip").Select(System.IO.Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        public string[] Entries(string zipName)
        {
            // FullName keeps folder parts with "/", for example "Configuration/Main.config".
            using (var zip = ZipFile.OpenRead(System.IO.Path.Combine(Path, zipName)))
                return zip.Entries.Select(entry => entry.FullName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        public string Read(string zipName, string entryName)
        {
            // GetEntry gives null for a name not in the zip, so Read then fails with a
            // NullReferenceException rather than returning empty text.
            using (var zip = ZipFile.OpenRead(System.IO.Path.Combine(Path, zipName)))
            using (var reader = new StreamReader(zip.GetEntry(entryName).Open()))
                return reader.ReadToEnd();
        }

        public void Dispose()
        {
            // The recursive delete also removes the zips written inside the folder.
            Directory.Delete(Path, true);
        }
    }
}
