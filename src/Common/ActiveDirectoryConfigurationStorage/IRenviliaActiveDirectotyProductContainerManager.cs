namespace Common.ActiveDirectoryConfigurationStorage
{
    /// <summary>
    /// Creates the product's directory containers with access for the given principal.
    /// </summary>
    public interface IRenviliaActiveDirectotyProductContainerManager
    {
        void CreateProductContainerOnBehalfOfUser(string userName, string domain);

        void CreateProductContainerOnBehalfOfExchangeServersGroup();
    }
}
