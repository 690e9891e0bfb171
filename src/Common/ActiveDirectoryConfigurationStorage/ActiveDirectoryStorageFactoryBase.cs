/*
 * Serves as the shared base of the Active Directory storage factories. It holds the factory
 * parameter bundle and builds per-type storage parameters from it, while subclasses decide which
 * types they accept and which storage class they create.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public abstract class ActiveDirectoryStorageFactoryBase : ISubsetStorageFactory
    {
        protected ActiveDirectoryStorageFactoryBase( ActiveDirectoryConfigurationStorageFactoryParameters configurationStorageFactoryParameters )
        {
            // A null parameter bundle is rejected here, so subclasses can use Parameters without
            // checking it.
            AdvancedGuard.CheckValuesNotNull( new { configurationStorageFactoryParameters } );
            Parameters = configurationStorageFactoryParameters;
        }

        //--- properties ------------------------------------------

        protected ActiveDirectoryConfigurationStorageFactoryParameters Parameters { get; private set; }

        //--- methods ---------------------------------------------

        protected ActiveDirectoryConfigurationStorageParameters CreateConfigurationStorageParameters(
            Type subsetInterfaceType )
        {
            // Each call asks the provider for a new serializer for the given type. The logger is
            // the same shared instance for all storages.
            return new ActiveDirectoryConfigurationStorageParameters(
                subsetInterfaceType,
                Parameters.XmlSubsetSerializerProvider.CreateSubsetSerializer( subsetInterfaceType ),
                Parameters.ConfigurationLogger );
        }

        //--- ISubsetStorageFactory implementation ----------------

        public abstract ISubsetStorage CreateSubsetStorage( Type settingsType );

        public abstract bool CanHandleSubsetType( Type settingsType );
    }
}
