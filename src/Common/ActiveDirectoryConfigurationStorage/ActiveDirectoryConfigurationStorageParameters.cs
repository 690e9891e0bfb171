/*
 * Holds the values tied to one settings type: the type itself, a serializer built for that type,
 * and the logger. ActiveDirectoryStorageFactoryBase creates a new instance for each storage it
 * builds.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class ActiveDirectoryConfigurationStorageParameters
    {
        //--- constructor -----------------------------------------

        public ActiveDirectoryConfigurationStorageParameters(
            Type settingsType,
            ISubsetSerializer subsetSerializer,
            IConfigurationLogger configurationLogger )
        {
            // All three arguments are checked before any is stored.
            AdvancedGuard.CheckValuesNotNull( new { settingsType, subsetSerializer, configurationLogger } );
            SettingsType = settingsType;
            SubsetSerializer = subsetSerializer;
            ConfigurationLogger = configurationLogger;
        }


        //--- properties ------------------------------------------

        public Type SettingsType { get; private set; }

        /// <summary>
        /// Built for SettingsType, so this serializer only applies to subsets of that type.
        /// </summary>
        public ISubsetSerializer SubsetSerializer { get; private set; }

        public IConfigurationLogger ConfigurationLogger { get; private set; }
    }
}
