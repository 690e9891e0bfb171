namespace Common.Registry.Logging
{
    /// <summary>
    /// Represents event identifiers that could happen inside VSAPI bases reloader.
    /// </summary>
    public enum VsapiReloaderEvents : int
    {
        /// <summary>
        /// Event written when the reload flag is set.
        /// </summary>
        FlagSet = 0,
    }
}
