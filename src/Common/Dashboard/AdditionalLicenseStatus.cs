using Enterprise.Common.Localizing;

namespace Common.Dashboard
{
    /// <summary>
    /// Represents additional licensing status.
    /// </summary>
    [EnumLocalizerType( typeof( AdditionalLicenseStatusLocalizer ) )]
    public enum AdditionalLicenseStatus
    {
        /// <summary>
        /// Additional license is installed.
        /// </summary>
        Installed,

        /// <summary>
        /// Additional license is not installed.
        /// </summary>
        NotInstalled
    }
}
