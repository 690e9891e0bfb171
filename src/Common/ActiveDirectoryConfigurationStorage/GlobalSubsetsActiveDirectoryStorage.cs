/*
 * Adds no behaviour to GlobalActiveDirectoryConfigurationStorage; the constructor only forwards
 * both parameter objects, so all reading and writing is done by the base class.
 */
using Enterprise.Common.Collections;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class GlobalSubsetsActiveDirectoryStorage : GlobalActiveDirectoryConfigurationStorage
    {
        public GlobalSubsetsActiveDirectoryStorage(CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters, ActiveDirectoryConfigurationStorageParameters activeDirectoryConfigurationStorageParameters)
            : base(commonActiveDirectoryStorageParameters, activeDirectoryConfigurationStorageParameters)
        {
        }
    }
}
