namespace Enterprise.Configuration.Storage
{
    using System;
    using System.IO;

    using Enterprise.Common;

    /// <summary>
    /// Provides helper methods for config file storages.
    /// </summary>
    public static class SettingsFileStorageHelper
    {
        #region Constants

        private const string StrippedPrefix = "I";
        private const string ConfigFileExtension = ".config";
        #endregion

        #region Fields

        private static readonly string[] StrippedSuffixes = new[]
            { "Settings", "Subset" };

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the name of the configuration file.
        /// </summary>
        /// <param name="settingsType">Configuration type.</param>
        /// <param name="storagePath">The storage path.</param>
        /// <returns>Configuration file path.</returns>
        public static string GetConfigurationFileName(Type settingsType, string storagePath)
        {
            AdvancedGuard.CheckValuesNotNull(settingsType, storagePath);

            // strip the 'I' prefix
            var fileName = settingsType.Name;
            // This applies to any name starting with a capital I, not just interface names; for
            // example, ImageSettings becomes mageSettings and finally mage.
            fileName = fileName.StartsWith(StrippedPrefix, StringComparison.Ordinal)
                           ? fileName.Substring(StrippedPrefix.Length)
                           : fileName;

            foreach (var suffixToStrip in StrippedSuffixes)
            {
                // Suffixes are checked in array order, each at most once. IFooSubsetSettings
                // becomes FooSubsetSettings, then FooSubset, then Foo, but FooSettingsSubset only
                // loses Subset and stays FooSettings. A name equal to a suffix becomes empty,
                // giving just .config.
                fileName = fileName.EndsWith(suffixToStrip, StringComparison.Ordinal)
                               ? fileName.Substring(0, fileName.LastIndexOf(suffixToStrip, StringComparison.Ordinal))
                               : fileName;
            }

            // Path.Combine joins the directory and file name with a separator; if storagePath is
            // empty, the result is the bare file name, e.g. Sample.config.
            return Path.Combine(storagePath, fileName + ConfigFileExtension);
        }

        #endregion
    }
}
