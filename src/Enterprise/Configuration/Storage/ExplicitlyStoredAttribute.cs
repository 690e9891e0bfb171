namespace Enterprise.Configuration.Storage
{
    ///<summary>
    /// Informs factory that subset should be stored using specific <see cref="ISubsetStorage"/>.
    ///</summary>
    public sealed class ExplicitlyStoredAttribute : StorageSpecificationAttribute
    {
    }
}
