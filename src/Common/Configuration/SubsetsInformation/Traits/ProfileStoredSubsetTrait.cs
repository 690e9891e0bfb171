namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// This trait is placed on a subset to identify it as profilable.
    /// </summary>
    public sealed class ProfileStoredSubsetTrait : ISubsetTrait
    {
    }
}
