/*
 * Creates an archive for the given file path.
 */
namespace Enterprise.InfoCollector.Archiving
{

    public interface IArchiveFactory
    {
        IArchive Create(string archiveFilePath);
    }
}
