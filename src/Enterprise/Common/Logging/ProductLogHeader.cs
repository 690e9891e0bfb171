using Enterprise.Common.Localizing;

namespace Enterprise.Common.Logging
{
    /// <summary>
    /// Adds current version to string format
    /// </summary>
    public class ProductLogHeader
    {
        private readonly string _version;
        private readonly IResourceProvider _resourceProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductLogHeader"/> class.
        /// </summary>
        /// <param name="version">Version of the product</param>
        /// <param name="resourceProvider">Provides the localized message</param>
        public ProductLogHeader(string version, IResourceProvider resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(version, resourceProvider);
            _version = version;
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Resources are read on every call, so the output follows the current resource
            // provider.
            return string.Format(EnterpriseResourcesStringsResourceProviderHelper.GetString_Logging_ProductLogHeaderFirstLine(_resourceProvider),
                EnterpriseResourcesBrandResourceProviderHelper.GetString_Common_ProductName(_resourceProvider),
                _version)
                + System.Environment.NewLine
                + string.Format(EnterpriseResourcesStringsResourceProviderHelper.GetString_Logging_ProductLogHeaderSecondLine(_resourceProvider), System.Environment.MachineName);
        }
    }
}
