/*
 * Decides whether a settings subset type may be overridden by asking a subset description provider
 * about its traits. StubInstallationStorageFactory uses the result to choose which subsets it
 * handles on stub installations.
 */
namespace Common.Configuration
{
    #region Directives

    using System;

    using Enterprise.Common;

    using SubsetsInformation;
    using SubsetsInformation.Traits;

    #endregion

    /// <summary>
    /// Defines the <see cref="StorageFactoryHelper" />
    /// </summary>
    public static class StorageFactoryHelper
    {
        /// <summary>
        /// The IsSubsetOverridable.
        /// </summary>
        /// <param name="settingsType">The <see cref="Type"/>.</param>
        /// <param name="subsetDescriptionProvider">The <see cref="ISubsetDescriptionProvider"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public static bool IsSubsetOverridable(Type settingsType, ISubsetDescriptionProvider subsetDescriptionProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { settingsType, subsetDescriptionProvider });

            // A subset is overridable only when it has none of the three traits. A type with just
            // ExplicitlyStoredSubsetTrait returns false, while a type with none of them returns
            // true. Evaluation short-circuits, so the provider is not queried further once a trait
            // is found.
            return !subsetDescriptionProvider.SubsetHasTrait<RegistryStoredSubsetTrait>(settingsType)
                   && !subsetDescriptionProvider.SubsetHasTrait<ExplicitlyStoredSubsetTrait>(settingsType)
                   && !subsetDescriptionProvider.SubsetHasTrait<InstallerGeneratedSubsetTrait>(settingsType);
        }
    }
}
