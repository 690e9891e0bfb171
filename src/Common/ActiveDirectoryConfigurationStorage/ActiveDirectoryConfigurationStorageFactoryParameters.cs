/*
 * Bundles the five dependencies that an Active Directory storage factory needs into one object, so
 * a factory takes a single constructor argument. The bundle holds a serializer provider, a logger,
 * a subset type manager, a subset description provider and the shared directory parameters. Each
 * value is set once in the constructor, and the private setters keep it fixed after that.
 */
using Common.Configuration.SubsetsInformation;
using Enterprise.Common;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public sealed class ActiveDirectoryConfigurationStorageFactoryParameters
    {
        //--- constructor -----------------------------------------

        public ActiveDirectoryConfigurationStorageFactoryParameters(
            IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            IConfigurationLogger configurationLogger,
            ISubsetTypeManager subsetTypeManager,
            ISubsetDescriptionProvider subsetDescriptionProvider,
            CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters )
        {
            // The values are wrapped in an anonymous object, so the check sees each argument under
            // its parameter name. All five go through the check before any property is assigned.
            AdvancedGuard.CheckValuesNotNull(
                new { xmlSubsetSerializerProvider, configurationLogger, subsetTypeManager, subsetDescriptionProvider, commonActiveDirectoryStorageParameters } );

            // The property names match the parameter names one to one, so adding a dependency
            // means adding it to the constructor, the null check and a property.
            XmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
            ConfigurationLogger = configurationLogger;
            SubsetTypeManager = subsetTypeManager;
            SubsetDescriptionProvider = subsetDescriptionProvider;
            CommonActiveDirectoryStorageParameters = commonActiveDirectoryStorageParameters;
        }
        

        //--- properties ------------------------------------------

        public IXmlSubsetSerializerProvider XmlSubsetSerializerProvider
        {
            get; private set;
        }

        public IConfigurationLogger ConfigurationLogger
        {
            get; private set;
        }

        /// <summary>
        /// Factories use this to look up a subset's description by settings type, then decide from
        /// its traits whether they handle that type.
        /// </summary>
        public ISubsetTypeManager SubsetTypeManager
        {
            get; private set;
        }

        public ISubsetDescriptionProvider SubsetDescriptionProvider
        {
            get; private set;
        }

        /// <summary>
        /// Factories pass this same instance unchanged into every storage they create, so all those
        /// storages share these directory dependencies.
        /// </summary>
        public CommonActiveDirectoryStorageParameters CommonActiveDirectoryStorageParameters
        {
            get; private set;
        }
    }
}
