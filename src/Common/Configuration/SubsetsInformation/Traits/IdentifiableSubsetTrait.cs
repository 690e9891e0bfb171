namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// Indicates that the tagged subset is associated with a particular cluster member or profile key,
    /// depending on whether the subset is a clustered subset or a profilable subset, respectively.
    /// </summary>
    public class IdentifiableSubsetTrait : ISubsetTrait
    {
    }
}
