namespace Enterprise.Configuration.Logging
{
    /// <summary>
    /// Service-level configuration events logger. 
    /// </summary>
    public interface IConfigurationLogger
    {
        /// <summary>
        /// Takes the raw serialized content of a subset that could not be loaded.
        /// </summary>
        void LogSubsetIsCorrupted(string serializedSubsetContent);
    }
}
