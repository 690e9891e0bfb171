namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// The subset is stored in the registry on the specified path.
    /// </summary>
    public class RegistryStoredSubsetTrait : ISubsetTrait
    {
        /// <summary>
        /// Constructor of the trait.
        /// </summary>
        /// <param name="registryPath">The path to the subset, underneath VALNEREN.</param>
        public RegistryStoredSubsetTrait(string registryPath)
        {
            // The path is stored as given, with no check for null or empty, and is read relative
            // to VALNEREN.
            RegistryPath = registryPath;
        }

        #region Properties

        /// <summary>
        /// Gets the path to the registry subset, underneath VALNEREN.
        /// </summary>
        public string RegistryPath { get; private set; }

        #endregion
    }
}
