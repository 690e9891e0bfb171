/*
 * Creates file-based storages rooted in one directory, which the constructor creates if it is
 * absent, and claims the subset types that carry FileStoredAttribute. Storages are cached per
 * settings type and the attribute check is memoized per type, so repeated requests reuse earlier
 * results.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.IO;
    using Common;
    using Common.ExtensionAlgorithms;
    using Common.Threading.SynchronizedCollections;
    using Common.Helpers;

    /// <summary>
    /// File configuration storage factory.
    /// </summary>
    public class FileStorageFactory : SerializableConfigurationStorageFactoryBase
    {
        readonly SynchronizedDictionary<Type, ISubsetStorage> _subsetStorageFactories = new SynchronizedDictionary<Type, ISubsetStorage>();
        readonly ConcurrentMemoizer<Type, bool> _fileStoredAttributeDefinedMemoizer = new ConcurrentMemoizer<Type, bool>();

        /// <summary>        
        /// File storage factory.
        /// </summary>        
        public FileStorageFactory(string storagePath, SerializableConfigurationStorageFactoryParameters parameters)
            : base(parameters)
        {
            AdvancedGuard.CheckValuesNotNull(new { storagePath });
            // Runs before the path is stored; an existing directory is left as it is, and an
            // invalid path makes the constructor throw.
            Directory.CreateDirectory(storagePath);
            StoragePath = storagePath;
        }

        /// <summary>
        /// Creates file storage for the THandledSubset.
        /// </summary>
        /// <returns>File storage for THandledSubset.</returns>
        public override ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            AdvancedGuard.CheckValuesNotNull(new { settingsType });
            // Returns the cached storage for a type already seen, otherwise builds one with
            // base-class parameters for that type; CanHandleSubsetType is not consulted here.
            return _subsetStorageFactories.GetOrCreateValue(settingsType, () => new FileConfigurationStorage(StoragePath, CreateSerializableConfigurationStorageParameters(settingsType)));
        }

        public override bool CanHandleSubsetType(Type settingsType)
        {
            return _fileStoredAttributeDefinedMemoizer.GetValue(settingsType, IsClusterAttributeDefined);
        }

        private static bool IsClusterAttributeDefined(Type settingsType)
        {
            return ReflectionHelper.HasAttribute(settingsType, typeof(FileStoredAttribute));
        }

        protected string StoragePath { get; private set; }
    }
}
