/*
 * Load and Save meet at one subset object, whose distinguished name comes from GetSubsetPath. Load
 * opens that object through the factory and reads the first byte array of its body property. It
 * decodes the bytes as UTF-16, checks the subset version and only then deserializes. Save
 * serializes and encodes the subset the same way, then creates any missing container and the
 * subset object before writing and committing the property. Both methods read the two parameter
 * objects set by the constructor and the container names the subclass returns.
 */
using System;
using System.Linq;
using System.Text;
using ClusterAwareness.ActiveDirectory;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    /// <summary>
    /// Keeps a subset as an msDS-App-Configuration object named after the settings type, inside the
    /// container that the subclass names beneath the product container. The serialized subset is
    /// kept in the object's msDS-ByteArray property as UTF-16 XML bytes, the encoding its XML
    /// declaration names.
    /// </summary>
    public abstract class ActiveDirectoryConfigurationStorageBase : ISubsetStorage
    {
        /// <summary>
        /// The object class given to the subset object when it is created, next to the class used
        /// for each intermediate container and the name of the property holding the serialized
        /// bytes.
        /// </summary>
        private const string SubsetObjectClass = "msDS-App-Configuration";
        private const string ContainerClass = "container";
        private const string SubsetBodyPropertyName = "msDS-ByteArray";

        //--- constructor -----------------------------------------

        protected ActiveDirectoryConfigurationStorageBase(
            CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters,
            ActiveDirectoryConfigurationStorageParameters activeDirectoryConfigurationStorageParameters )
        {
            // Both parameter objects are required, since every method reads one of them.
            AdvancedGuard.CheckValuesNotNull( new { commonActiveDirectoryStorageParameters, activeDirectoryConfigurationStorageParameters } );
            CommonActiveDirectoryStorageParameters = commonActiveDirectoryStorageParameters;
            ActiveDirectoryConfigurationStorageParameters = activeDirectoryConfigurationStorageParameters;
        }

        //--- properties ------------------------------------------

        protected CommonActiveDirectoryStorageParameters CommonActiveDirectoryStorageParameters { get; private set; }

        protected ActiveDirectoryConfigurationStorageParameters ActiveDirectoryConfigurationStorageParameters { get; private set; }

        public Type SettingsType
        {
            // The type's short name becomes the subset object's common name, so two settings types
            // with the same Name would share one object in the same container.
            get { return ActiveDirectoryConfigurationStorageParameters.SettingsType; }
        }

        //--- methods ---------------------------------------------

        /// <summary>
        /// Names of the containers holding the subset object, innermost first.
        /// </summary>
        protected abstract string[] GetSubsetContainerSubPathElements();

        /// <summary>
        /// The path is turned into the LDAP form the factory opens, and the body property is read
        /// only inside the callback.
        /// </summary>
        public SubsetLoadingResult Load()
        {
            // A missing subset object means the subset was never saved here.
            return CommonActiveDirectoryStorageParameters.DirectoryEntryFactory.OpenSubsetDirectoryEntry(
                GetSubsetPath().ToLdapPath(),
                entry => LoadSubsetFromDirectoryEntryProperty( GetSubsetBodyProperty( entry ) ),
                SubsetLoadingResult.SubsetIsUnavailable );
        }

        public virtual void Save( object subset )
        {
            AdvancedGuard.CheckValuesNotNull( new { subset } );
            // Encoding.Unicode writes UTF-16 little-endian without a byte order mark, so the text
            // "ab" becomes the 4 bytes 61 00 62 00. The load side decodes with the same encoding,
            // and changing one side alone breaks the round trip.
            var subsetBytes = Encoding.Unicode.GetBytes( ( (IXmlSerializer) ActiveDirectoryConfigurationStorageParameters.SubsetSerializer ).Serialize( subset ) );

            // Missing containers are created first, so the property write never targets a parent
            // that does not exist.
            using ( var entry = OpenOrCreateSubsetEntry() )
            {
                SaveSubsetToDirectoryEntryProperty( GetSubsetBodyProperty( entry ), subsetBytes );
                // The commit runs before the using block disposes the entry, so the new value is
                // written out.
                entry.CommitChanges();
            }
        }

        /// <summary>
        /// The property holds the one value of the subset.
        /// </summary>
        protected virtual void SaveSubsetToDirectoryEntryProperty( IPropertyValueCollection subsetActiveDirectoryProperty,
                                                                   byte[] subsetBytes )
        {
            // The assignment replaces any earlier values with the one byte array.
            subsetActiveDirectoryProperty.Value = subsetBytes;
        }

        /// <summary>
        /// An empty property, or a subset of another version, is reported as unavailable; the
        /// latter is also logged as corrupted.
        /// </summary>
        protected virtual SubsetLoadingResult LoadSubsetFromDirectoryEntryProperty(
            IPropertyValueCollection subsetActiveDirectoryProperty )
        {
            // OfType drops values that are not byte arrays, and FirstOrDefault yields null when
            // none remain, so an empty property ends as unavailable.
            var subsetBytes = subsetActiveDirectoryProperty.OfType<byte[]>().FirstOrDefault();
            if ( subsetBytes == null )
            {
                return SubsetLoadingResult.SubsetIsUnavailable;
            }

            // The bytes are decoded here for the version check, and DeserializeSubset decodes them
            // again from the same bytes.
            var serializedSubset = Encoding.Unicode.GetString( subsetBytes );
            // The version is checked before deserializing, so text of another version never
            // reaches the serializer.
            if ( !ActiveDirectoryConfigurationStorageParameters.SubsetSerializer.CheckSubsetVersion( serializedSubset ) )
            {
                ActiveDirectoryConfigurationStorageParameters.ConfigurationLogger.LogSubsetIsCorrupted( serializedSubset );
                return SubsetLoadingResult.SubsetIsUnavailable;
            }

            return new SubsetLoadingResult( DeserializeSubset( subsetBytes ) );
        }

        protected object DeserializeSubset( byte[] subsetBytes )
        {
            // The same UTF-16 decoding that Save's encoding expects.
            return ( (IXmlSerializer) ActiveDirectoryConfigurationStorageParameters.SubsetSerializer ).Deserialize( Encoding.Unicode.GetString( subsetBytes ) );
        }

        /// <summary>
        /// Distinguished name of the subset object.
        /// </summary>
        protected string GetSubsetPath()
        {
            // For a settings type named MySettings, this yields "CN=MySettings," followed by the
            // container path from the provider.
            return "CN=" + SettingsType.Name + "," + GetSubsetContainerPath();
        }

        protected IPropertyValueCollection GetSubsetBodyProperty( IDirectoryEntry entry )
        {
            return entry.Properties[SubsetBodyPropertyName];
        }

        private string GetSubsetContainerPath()
        {
            // Load builds its path from the provider, while OpenOrCreateSubsetEntry builds
            // containers from ProductContainerPath itself. The two must name the same container
            // for Save and Load to reach the same object.
            return CommonActiveDirectoryStorageParameters.WellKnownActiveDirectoryPathsProvider.GetSubsetContainerPath(
                GetSubsetContainerSubPathElements() );
        }

        /// <summary>
        /// Creates the missing containers, outermost first, and then the subset object.
        /// </summary>
        private IDirectoryEntry OpenOrCreateSubsetEntry()
        {
            var factory = CommonActiveDirectoryStorageParameters.DirectoryEntryFactory;
            var subPathElements = GetSubsetContainerSubPathElements();
            var parentPath = CommonActiveDirectoryStorageParameters.WellKnownActiveDirectoryPathsProvider.ProductContainerPath;

            // The elements are listed innermost first, so they are reversed to create parents
            // before children. For elements ["A","B"], CN=B under the product container comes
            // first, then CN=A under it.
            foreach ( var containerName in subPathElements.Reverse() )
            {
                var containerPath = "CN=" + containerName + "," + parentPath;
                CreateChildIfMissing( factory, parentPath, containerPath, "CN=" + containerName, ContainerClass );
                // Each container becomes the parent of the next, and finally of the subset object.
                parentPath = containerPath;
            }

            CreateChildIfMissing( factory, parentPath, GetSubsetPath(), "CN=" + SettingsType.Name, SubsetObjectClass );
            // A fresh entry is opened on the subset object, and the caller owns and disposes it.
            return factory.CreateDirectoryEntry( GetSubsetPath().ToLdapPath() );
        }

        private static void CreateChildIfMissing( IDirectoryEntryFactory factory, string parentPath, string childPath,
                                                  string childName, string schemaClassName )
        {
            // An existing object is left untouched, so repeated saves create nothing new.
            if ( factory.Exists( childPath.ToLdapPath() ) )
            {
                return;
            }

            // The child is added under its relative name, such as "CN=A", and both entries are
            // disposed after the commit.
            using ( var parent = factory.CreateDirectoryEntry( parentPath.ToLdapPath() ) )
            using ( var child = parent.Children.Add( childName, schemaClassName ) )
            {
                // The child exists in the directory only once this commit has run.
                child.CommitChanges();
            }
        }
    }
}
