/*
 * Maps AdditionalLicenseStatus values to their dashboard display strings, taken from the supplied
 * resource provider. A new dictionary is built on every call.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Common.Dashboard
{
    /// <summary>
    /// Localizer for enum's values
    /// </summary>
    public class AdditionalLicenseStatusLocalizer : IEnumLocalizer<AdditionalLicenseStatus>
    {
        #region IEnumLocalizer<AdditionalLicenseStatus> Members

        /// <summary>
        /// See <see cref="IEnumLocalizer{T}.GetLocalizedValuesDictionary"/>
        /// </summary>
        public IDictionary<AdditionalLicenseStatus, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
        {
            var localizedValues = new Dictionary<AdditionalLicenseStatus, string>();

            // Only Installed and NotInstalled get entries, so a lookup for any other value finds
            // no key.
            localizedValues.Add(AdditionalLicenseStatus.Installed, resourceProvider.GetString_Dashboard_AdditionalLicenceInstalled());
            localizedValues.Add(AdditionalLicenseStatus.NotInstalled, resourceProvider.GetString_Dashboard_AdditionalLicenceNotInstalled());

            return localizedValues;
        }
        #endregion
    }
}
