/*
 * Reads configuration subsets stored as msDS-App-Configuration objects under a base LDAP container
 * and pairs each stored byte array with a file-style path. GetAllStoredData searches below the
 * base entry. It keeps entries whose name equals the type name of a SubsetDescriptionProvider
 * entry, provided CryptographyCodecProvider does not report that type as containing sensitive
 * information. It then emits one result per msDS-ByteArray value. The path comes from the first
 * two CN components of each entry's distinguished name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Configuration.Storage;
using InfoCollector.InfoCollectors;
using Common.Configuration.SubsetsInformation;

namespace InfoCollector.ADConfig
{
    public class SubsetsInActiveDirectory : ISubsetsInActiveDirectory
    {
        const string PathPartGroupName = "pathPart";
        /// <summary>
        /// Matches "CN=" followed by the shortest run of allowed characters up to the next comma,
        /// captured in the pathPart group; for "CN=Srv1,CN=SubsetA,CN=X," the matches yield "Srv1",
        /// "SubsetA" and "X".
        /// </summary>
        const string DistinguishedNamePartsPattern =
            "CN=" +
            @"(?<" + PathPartGroupName + @">[-\]\\ _+*«‘()[{}|/<>#№\w]*?)" +
            @",";

        private static readonly Regex DistinguishedNameRegex =
            new Regex(DistinguishedNamePartsPattern,
                      RegexOptions.Compiled | RegexOptions.Singleline);

        /// <summary>
        /// Base path with its scheme removed, used by ExtractNameFromAdoPath to strip a trailing
        /// base path from entry names.
        /// </summary>
        private readonly string _baseObjectPathWithoutAdoPrefix;
        private readonly string _baseObjectPath;
        private readonly IDirectoryEntryFactory _directoryEntryFactory;

        public SubsetsInActiveDirectory(string baseObjectPath, IDirectoryEntryFactory directoryEntryFactory)
        {
            AdvancedGuard.CheckValuesNotNull(new
                                                {
                                                    baseObjectPath,
                                                    directoryEntryFactory
                                                });

            _baseObjectPath = baseObjectPath;
            _directoryEntryFactory = directoryEntryFactory;
            _baseObjectPathWithoutAdoPrefix = CutOffLdapPrefix(baseObjectPath);
            Trace.WriteLine("SubsetsInActiveDirectory: " + _baseObjectPathWithoutAdoPrefix);
        }

        public ICollection<SubsetInActiveDirectoryData> GetAllStoredData(string pathPrefix)
        {
            // Only null is rejected; an empty prefix still works and yields paths starting with a
            // backslash.
            AdvancedGuard.CheckValuesNotNull(new {pathPrefix});

            using (var servicesEntry = _directoryEntryFactory.CreateDirectoryEntry(_baseObjectPath))
            {
                // ToList runs the whole query inside the using block; a lazy result would be
                // enumerated only after servicesEntry had been disposed. The registration check
                // must come before GetSubsetFromAdoEntry because that method calls Single, which
                // throws when no description matches.
                return servicesEntry.Find("(objectClass=msDS-App-Configuration)",
                                          "name",
                                          "distinguishedName",
                                          "msDS-ByteArray")
                    .Items
                    .Where(subsetDirectoryEntry => IsSubsetRegisteredInDescriptionProvider(subsetDirectoryEntry) &&
                                                   !CryptographyCodecProvider.ContainsSensitiveInformation(
                                                       GetSubsetFromAdoEntry(subsetDirectoryEntry)))
                    // Mono's directory services hand binary values back as text decoded from UTF-8.
                    .SelectMany(subsetDirectoryEntry => subsetDirectoryEntry["msDS-ByteArray"].Select(value => value as byte[] ?? Encoding.UTF8.GetBytes((string) value)),
                                (subsetDirectoryEntry, subsetData) =>
                                new SubsetInActiveDirectoryData(
                                    CreateFileFullPathFromDistinguishedName(
                                        subsetDirectoryEntry["distinguishedName"][0].ToString(),
                                        pathPrefix),
                                    subsetData))
                    .ToList();
            }
        }

        /// <summary>
        /// The first CN is treated as the server name and the second as the subset name:
        /// "CN=Srv1,CN=SubsetA,..." with prefix "C:\out" gives "C:\out\SubsetA\Srv1". A name with
        /// fewer than two CN components makes matches[1] throw ArgumentOutOfRangeException.
        /// </summary>
        private string CreateFileFullPathFromDistinguishedName(string distinguishedName, string pathPrefix)
        {
            var matches = DistinguishedNameRegex.Matches(distinguishedName);
            var pathPrefixWithEndingBackslash = pathPrefix.EndsWith(@"\") ? pathPrefix : (pathPrefix + @"\");
            var subsetName = matches[1].Groups[PathPartGroupName].Value;
            var serverName = matches[0].Groups[PathPartGroupName].Value;
            var fullName = string.Format(@"{0}{1}\{2}", pathPrefixWithEndingBackslash, subsetName, serverName);
            return fullName;
        }

        private bool IsSubsetRegisteredInDescriptionProvider(Dictionary<string, object[]> subsetDirectoryEntry)
        {
            // A new SubsetDescriptionProvider is created and enumerated for every entry checked.
            return new SubsetDescriptionProvider().Any(
                subsetDescription => FindSubsetInDescriptionProvider(subsetDirectoryEntry, subsetDescription));
        }

        private bool FindSubsetInDescriptionProvider(Dictionary<string, object[]> subsetDirectoryEntry, SubsetDescription subsetDescription)
        {
            // Compares the type's simple Name, without namespace, using case-sensitive ordinal
            // string equality.
            return subsetDescription.Type.Name.Equals(ExtractSubsetNameFromAdoEntry(subsetDirectoryEntry));
        }

        private Type GetSubsetFromAdoEntry(Dictionary<string, object[]> subsetDirectoryEntry)
        {
            // Single also throws if two descriptions share the same type name.
            return new SubsetDescriptionProvider().Single(
                subsetDescription => FindSubsetInDescriptionProvider(subsetDirectoryEntry, subsetDescription)).Type;
        }

        private string ExtractSubsetNameFromAdoEntry(Dictionary<string, object[]> subsetDirectoryEntry)
        {
            return ExtractNameFromAdoPath(
                subsetDirectoryEntry["name"][0].ToString());
        }

        /// <summary>
        /// Removes the scheme and, when the path ends with the base path, also drops the base path
        /// and the one character before it; "CN=A,CN=B" with base "CN=B" becomes "CN=A". Names that
        /// do not end with the base path come back unchanged.
        /// </summary>
        private string ExtractNameFromAdoPath(string adoPath)
        {
            adoPath = CutOffLdapPrefix(adoPath);
            return adoPath.EndsWith(_baseObjectPathWithoutAdoPrefix) ? 
                adoPath.Substring(0, (adoPath.Length - _baseObjectPathWithoutAdoPrefix.Length) - 1) :
                adoPath;
        }

        private static string CutOffLdapPrefix(string path)
        {
            var indexOfProtocolSeparator = path.IndexOf("://", StringComparison.Ordinal);
            if (indexOfProtocolSeparator < 0)
            {
                return path;
            }
            return path.Substring(indexOfProtocolSeparator + "://".Length);
        }
    }

    /// <summary>
    /// Holds the same container names that ClusterDetector writes as literals into its LDAP path.
    /// </summary>
    internal static class ConstWrapper
    {
        public const string RootContainerName = "DaldarioLab";
        public const string StorageContainerName = "RENVILIA8.0";
        public const string ContainerClassName = "container";
    }

    /// <summary>
    /// Cluster status as seen by the code that consumes it; ClusterDetector implements it.
    /// </summary>
    public interface IEnvironmentProvider
    {
        Boolean IsOnCluster { get; }
        Boolean IsNodeActive { get; }
    }

    /// <summary>
    /// Source of stored subsets. The directory-backed and empty implementations both return a
    /// materialized collection.
    /// </summary>
    public interface ISubsetsInActiveDirectory
    {
        ICollection<SubsetInActiveDirectoryData> GetAllStoredData(string pathPrefix);
    }
}
