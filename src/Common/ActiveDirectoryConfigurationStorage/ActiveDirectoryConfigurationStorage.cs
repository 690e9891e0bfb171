namespace Common.ActiveDirectoryConfigurationStorage
{
    /// <summary>
    /// Storage for clustered subsets, kept under a container named by the Exchange server
    /// identifier (DAG, virtual server or machine name) beneath the product container.
    /// </summary>
    public class ActiveDirectoryConfigurationStorage : ActiveDirectoryConfigurationStorageBase
    {
        //--- constructor -----------------------------------------

        public ActiveDirectoryConfigurationStorage(
            CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters,
            ActiveDirectoryConfigurationStorageParameters activeDirectoryConfigurationStorageParameters )
            : base( commonActiveDirectoryStorageParameters, activeDirectoryConfigurationStorageParameters ) {}

        //--- methods ---------------------------------------------

        protected override string[] GetSubsetContainerSubPathElements()
        {
            return new[] { CommonActiveDirectoryStorageParameters.ExchangeServerIdentityProvider.ServerIdentifier };
        }
    }
}
