namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// Identifies a subset as obsolete. Support for this subset is provided for backwards compatibility
    /// purposes only.
    /// </summary>
    public class ObsoleteSubsetTrait : ISubsetTrait
    {
    }
}
