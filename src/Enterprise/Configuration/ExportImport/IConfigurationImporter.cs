/*
 * Imports subsets from a string, such as one produced by the exporter.
 */
namespace Enterprise.Configuration.ExportImport
{
    public interface IConfigurationImporter
    {
        void ImportConfiguration(string exportedSubsetsContent);
    }
}
