namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// This trait is placed on a subset to identify it as global.
    /// </summary>
    public class GlobalSubsetTrait : ISubsetTrait
    {
    }
}
