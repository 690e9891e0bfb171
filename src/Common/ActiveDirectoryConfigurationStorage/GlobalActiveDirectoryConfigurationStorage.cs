/*
 * Serves as the base for storages whose subsets live under the "RENVILIAGlobal" container. It
 * supplies that container as the sub-path and offers a helper that deserializes a stored value as
 * an identifiable item.
 */
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Subsets;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public abstract class GlobalActiveDirectoryConfigurationStorage : ActiveDirectoryConfigurationStorageBase
    {
        /// <summary>
        /// The container name is public and constant, so other code can build the same container
        /// path.
        /// </summary>
        public const string ContainerPath = @"RENVILIAGlobal";

        //--- constructor -----------------------------------------

        protected GlobalActiveDirectoryConfigurationStorage(
            CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters,
            ActiveDirectoryConfigurationStorageParameters activeDirectoryConfigurationStorageParameters )
            : base( commonActiveDirectoryStorageParameters, activeDirectoryConfigurationStorageParameters ) {}


        //--- methods ---------------------------------------------

        protected override string[] GetSubsetContainerSubPathElements()
        {
            // One element, so the subset container path becomes "CN=RENVILIAGlobal," followed by the
            // product container path.
            return new[] {ContainerPath};
        }

        protected IIdentifiable DeserializeDistributedItem( byte[] instanceSubset )
        {
            // The cast throws InvalidCastException if the deserialized subset does not implement
            // IIdentifiable.
            return (IIdentifiable) DeserializeSubset( instanceSubset );
        }
    }
}
