using System;
using System.Collections.Generic;
using System.Linq;
using Common.Configuration.SubsetsInformation.Traits;
using Configuration.SecurityForExchange.SubsetsClassification;
using Enterprise.Common;
using Enterprise.Common.Helpers.FlaggedEnum;

namespace Common.Configuration.SubsetsInformation
{
    /// <summary>
    /// Helper class for finding <c>ISubsetTrait</c>s
    /// </summary>
    public static class TraitsHelper
    {
        #region Public methods

        /// <summary>
        /// Concatenates the traits of a single trait to one enumerable.
        /// </summary>
        /// <param name="traits">The traits to be concatenated.</param>
        /// <returns>An enumerable to the concatenated traits</returns>
        public static IEnumerable<ISubsetTrait> ToEnumerable(this ISubsetTrait traits)
        {
            // The single trait is wrapped in a one-element array so that later Concat calls can
            // append to it.
            AdvancedGuard.CheckValuesNotNull(traits);

            return new[] { traits };
        }

        /// <summary>
        /// Concatenates the traits of a single trait to another enumerable.
        /// </summary>
        /// <param name="traits">The existing traits enumerable.</param>
        /// <param name="trait">The added trait.</param>
        /// <returns>An enumerable to the concatenated traits</returns>
        public static IEnumerable<ISubsetTrait> Concat(this IEnumerable<ISubsetTrait> traits, ISubsetTrait trait)
        {
            AdvancedGuard.CheckValuesNotNull(traits, trait);

            // Concat is lazy, so a long chain of calls builds nested enumerators that are only
            // walked when enumerated.
            return traits.Concat(new[] { trait });
        }

        /// <summary>
        /// Returns a value indicating whether the subset has this trait or not.
        /// </summary>
        /// <typeparam name="T">The <c>ISubsetTrait</c> to look for.</typeparam>
        /// <param name="subsetDescription">The subset description.</param>
        /// <returns>Whether this trait is found or not.</returns>
        public static bool HasTrait<T>(this SubsetDescription subsetDescription)
            where T : class, ISubsetTrait
        {
            AdvancedGuard.CheckValuesNotNull(subsetDescription);

            // The "as" test matches subclasses of T too, so asking for a base trait type also
            // finds traits derived from it.
            return subsetDescription.Traits.Any(trait => (trait as T) != null);
        }

        /// <summary>
        /// Returns a value indicating whether the subset has this trait or not.
        /// </summary>
        /// <typeparam name="T">The <c>ISubsetTrait</c> to look for.</typeparam>
        /// <param name="subsetDescriptions">The subset descriptions.</param>
        /// <param name="subsetType">The subset type.</param>
        /// <returns>Whether this trait is found or not.</returns>
        public static bool SubsetHasTrait<T>(this ISubsetDescriptionProvider subsetDescriptions, Type subsetType)
            where T : class, ISubsetTrait
        {
            AdvancedGuard.CheckValuesNotNull(subsetDescriptions, subsetType);

            // Find throws rather than returning null for an unknown type, so asking about an
            // unregistered subset type ends in an exception, not in false.
            return HasTrait<T>(subsetDescriptions.Find(subsetType));
        }

        /// <summary>
        /// Returns all subsets that have the specified trait.
        /// </summary>
        /// <typeparam name="T">The trait to look for.</typeparam>
        /// <param name="subsetDescriptions">The subsets to filter from.</param>
        /// <returns>Filtered subsets.</returns>
        public static IEnumerable<SubsetDescription> WhereHasTrait<T>(this ISubsetDescriptionProvider subsetDescriptions)
            where T : class, ISubsetTrait
        {
            AdvancedGuard.CheckValuesNotNull(subsetDescriptions);

            return subsetDescriptions.Where(subset => subset.HasTrait<T>());
        }

        /// <summary>
        /// Returns all subsets that have a trait that has a specific value of a specific type
        /// </summary>
        /// <typeparam name="T">The trait to look for.</typeparam>
        /// <param name="subsetDescriptions">The subsets to filter from.</param>
        /// <param name="traitFilter">The filter.</param>
        /// <returns>Filtered subsets.</returns>
        public static IEnumerable<SubsetDescription> WhereHasTrait<T>(this ISubsetDescriptionProvider subsetDescriptions, Func<T, bool> traitFilter)
            where T : class, ISubsetTrait
        {
            AdvancedGuard.CheckValuesNotNull(subsetDescriptions, traitFilter);

            // A subset passes when at least one of its traits of type T satisfies the filter; a
            // subset with no trait of type T never passes, whatever the filter says.
            return subsetDescriptions.Where(subset => subset.Traits.OfType<T>().Any(traitFilter));
        }

        /// <summary>
        /// Returns a collection of subset descriptions that belong to the specified configuration area.
        /// </summary>
        /// <param name="subsetDescriptions">A collection of subset descriptions.</param>
        /// <param name="configurationArea">Configuration area to filter by.</param>
        /// <returns>A collection of subset descriptions that belong to the specified configuration area.</returns>
        public static IEnumerable<SubsetDescription> WhereBelongsToConfigurationArea(
            this ISubsetDescriptionProvider subsetDescriptions,
            ConfigurationArea configurationArea)
        {
            AdvancedGuard.CheckValuesNotNull(subsetDescriptions);

            // IsFlagSet tests the trait's area against the requested one, so a trait that carries
            // several combined areas is found under each of them.
            return subsetDescriptions.WhereHasTrait<ConfigurationAreaSubsetTrait>(trait => trait.ConfigurationArea.IsFlagSet(configurationArea));
        }

        /// <summary>
        /// Gets whether the subset is one of the following:
        /// - clustered
        /// - profilable
        /// - global
        /// </summary>
        /// <param name="subsetDescription">The subset description.</param>
        /// <returns>Whether the subset is shared or not.</returns>
        public static bool IsSharedSubset(this SubsetDescription subsetDescription)
        {
            // The three checks are joined with OR, so a subset tagged with more than one sharing
            // trait is still counted once as shared.
            return subsetDescription.IsClusteredSubset() || subsetDescription.IsProfilableSubset() || subsetDescription.IsGlobalSubset();
        }

        /// <summary>
        /// Gets whether the subset is global or not.
        /// </summary>
        /// <param name="subsetDescription">The subset description.</param>
        /// <returns>Whether the subset is global or not.</returns>
        public static bool IsGlobalSubset(this SubsetDescription subsetDescription)
        {
            return subsetDescription.HasTrait<GlobalSubsetTrait>();
        }

        /// <summary>
        /// Gets whether the subset is clustered or not.
        /// </summary>
        /// <param name="subsetDescription">The subset description.</param>
        /// <returns>Whether the subset is clustered or not.</returns>
        public static bool IsClusteredSubset(this SubsetDescription subsetDescription)
        {
            return subsetDescription.HasTrait<ClusterStoredSubsetTrait>();
        }

        /// <summary>
        /// Gets whether the subset is profilable or not.
        /// </summary>
        /// <param name="subsetDescription">The subset description.</param>
        /// <returns>Whether the subset is profilable or not.</returns>
        public static bool IsProfilableSubset(this SubsetDescription subsetDescription)
        {
            return subsetDescription.HasTrait<ProfileStoredSubsetTrait>();
        }

        /// <summary>
        /// Returns subsets that are either clustered, profilable or global.
        /// </summary>
        /// <param name="subsetDescriptions">The subset description.</param>
        /// <returns>An enumerable of the subsets.</returns>
        public static IEnumerable<SubsetDescription> SharedSubsets(this IEnumerable<SubsetDescription> subsetDescriptions)
        {
            // The filter is deferred and runs on each enumeration, so callers that iterate twice
            // pay for the trait scan twice.
            return subsetDescriptions.Where(IsSharedSubset);
        }

        /// <summary>
        /// Returns subset types (the identification method) for the subsets that are shared.
        /// </summary>
        /// <param name="subsetDescriptions">The subset description.</param>
        /// <returns>An array of the subset types.</returns>
        public static Type[] SharedSubsetTypes(this IEnumerable<SubsetDescription> subsetDescriptions)
        {
            return subsetDescriptions.SharedSubsets().SubsetTypes();
        }

        /// <summary>
        /// Returns subset types (the identification method) for all of the provided subsets.
        /// </summary>
        /// <param name="subsetDescriptions">The subset description.</param>
        /// <returns>An array of the subset types.</returns>
        public static Type[] SubsetTypes(this IEnumerable<SubsetDescription> subsetDescriptions)
        {
            // ToArray forces the deferred filtering at once and keeps the order of the input,
            // including any duplicate types it holds.
            return subsetDescriptions.Select(subset => subset.Type).ToArray();
        }

        /// <summary>
        /// Finds the subset with the specific subset type.
        /// </summary>
        /// <param name="subsetDescriptions">The subset description.</param>
        /// <param name="subsetType">The subset type.</param>
        /// <returns>The subset description.</returns>
        public static SubsetDescription Find(
            this IEnumerable<SubsetDescription> subsetDescriptions,
            Type subsetType)
        {
            // Single throws when no subset has the given type and also when two or more share it,
            // so the provider is expected to hold each subset type exactly once.
            return subsetDescriptions.Single(subsetDescription => subsetDescription.Type == subsetType);
        }

        #endregion
    }
}
