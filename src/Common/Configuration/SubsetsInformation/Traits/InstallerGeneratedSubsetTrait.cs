namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// This trait applies to a subset that is derived off a settings container whose contents are generated at
    /// time of installation by the msi.
    /// </summary>
    public class InstallerGeneratedSubsetTrait : ISubsetTrait
    {
    }
}
