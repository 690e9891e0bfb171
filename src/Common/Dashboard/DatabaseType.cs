namespace Common.Dashboard
{
    /// <summary>
    /// Defines the possible types of signature database.
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// Signature database applicable to Antivirus of signature.
        /// </summary>
        AntivirusDatabase,
        
        /// <summary>
        /// Aggregated signature database applicable to Antispam of signature.
        /// </summary>
        AntispamDatabase
    }
}
