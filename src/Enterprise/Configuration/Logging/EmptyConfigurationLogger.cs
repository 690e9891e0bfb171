namespace Enterprise.Configuration.Logging
{
    /// <summary>
    /// A stub for logging configuration events.
    /// </summary>
    public sealed class EmptyConfigurationLogger : IConfigurationLogger
    {
        /// <summary>
        /// Logs that client application gets corrupted subset content from the configurationManager.
        /// </summary>
        /// <param name="serializedSubsetContent">Content of the subset.</param>
        public void LogSubsetIsCorrupted(string serializedSubsetContent)
        {
            // SubsetEmptyLogger should reject writing any logs.
        }
    }
}
