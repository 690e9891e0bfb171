namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// The subset is stored in a file.
    /// </summary>
    public class FileStoredSubsetTrait : ISubsetTrait
    {
    }
}
