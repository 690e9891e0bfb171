namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// Indicates that the tagged subset is a global list subset, i.e. each item in the list should be
    /// stored as an explicit subset of its own.
    /// </summary>
    public class GlobalListSubsetTrait : ISubsetTrait
    {
    }
}
