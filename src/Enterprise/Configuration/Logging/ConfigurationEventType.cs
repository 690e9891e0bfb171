namespace Enterprise.Configuration.Logging
{
    /// <summary>
    /// Server configuration event types
    /// </summary>
    public enum ConfigurationEventType
    {
        /// <summary>
        /// Kinds of configuration event that are logged.
        /// </summary>
        SubsetIsCorrupted,
        SubsetWasUpdated,
        SubsetsWereReloaded
    }
}
