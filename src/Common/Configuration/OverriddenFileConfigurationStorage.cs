/*
 * File-based configuration storage that loads through FileConfigurationStorage but overrides Save
 * with an empty body, so its subsets are never written back.
 */
using Enterprise.Configuration.Storage;

namespace Common.Configuration
{
    public class OverriddenFileConfigurationStorage : FileConfigurationStorage
    {
        public OverriddenFileConfigurationStorage(string storagePath, SerializableConfigurationStorageParameters parameters) : base(storagePath, parameters)
        {
        }

        public override void Save(object subset)
        {
        }       
    }
}
