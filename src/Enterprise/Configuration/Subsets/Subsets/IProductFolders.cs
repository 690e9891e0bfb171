/*
 * Registry-stored folder settings whose registry path comes from a resource; the data folder
 * defaults to the relative path .\data\.
 */
namespace Enterprise.Configuration.Subsets.Subsets
{
    [Storage.RegistryStored(ResourceName = "Installer_ProductFoldersSubsetRegistryPath")]
    public interface IProductFolders
    {
        [DefaultPropertyValue(@".\data\")]
        string DataFolderPath { get; set; }
    }
}
