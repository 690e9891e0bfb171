namespace Common.Configuration.SubsetsInformation
{
    /// <summary>
    /// Marks a trait of a configuration subset (storage location, configuration area, status).
    /// </summary>
    public interface ISubsetTrait
    {
    }
}
