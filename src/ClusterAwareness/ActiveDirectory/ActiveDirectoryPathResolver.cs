/*
 * Works out the directory's configuration and services partition names once, at construction, by
 * reading the RootDSE entry. The constructor first probes the configuration partition. If that
 * probe throws a COM error or yields null, both names are set to empty and the availability flag
 * is false. Otherwise RootDSE is read twice more, once for each name, and the three properties
 * then keep those values for the object's lifetime.
 */
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using ClusterAwareness.Interfaces;

namespace ClusterAwareness.ActiveDirectory
{
    public class ActiveDirectoryPathResolver : IActiveDirectoryPathResolver
    {
        private readonly IDirectoryEntryFactory _directoryEntryFactory;

        public ActiveDirectoryPathResolver(IDirectoryEntryFactory directoryEntryFactory)
        {
            AdvancedGuard.CheckValuesNotNull(new { directoryEntryFactory });

            _directoryEntryFactory = directoryEntryFactory;

            IsConfigurationPartitionAvailable = GetIsConfigurationPartitionAvailable();
            if (! IsConfigurationPartitionAvailable)
            {
                ServicesPartition = string.Empty;
                ConfigurationPartition = string.Empty;

                return;
            }

            ServicesPartition = GetServicesPartition();
            ConfigurationPartition = GetConfigurationPartition();
        }

        public string ConfigurationPartition { get; private set; }
        public string ServicesPartition { get; private set; }

        public bool IsConfigurationPartitionAvailable { get; private set; }

        /// <summary>
        /// Places the services container under the configuration partition:
        /// "CN=Configuration,DC=corp" gives "CN=Services,CN=Configuration,DC=corp".
        /// </summary>
        private string GetServicesPartition()
        {
            var configurationPartition = GetConfigurationPartition();

            return string.Format("CN=Services,{0}", configurationPartition);
        }

        /// <summary>
        /// Only COM errors count as unavailability; any other exception propagates out of the
        /// constructor.
        /// </summary>
        private bool GetIsConfigurationPartitionAvailable()
        {
            try
            {
                return GetConfigurationPartition() != null;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return false;
            }
        }

        private string GetConfigurationPartition()
        {
            using (var rootDse = _directoryEntryFactory.CreateDirectoryEntry("LDAP://RootDSE"))
                return (string) rootDse.Properties["configurationNamingContext"].Value;
        }
    }
}
