using System;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Extension methods for <see cref="ISubsetStorage"/> interface and its derivatives.
    /// </summary>
    public static class SubsetStorageExtensions
    {
        /// <summary>
        /// Attempts to load a subset of the supplied <typeparamref name="TSubset"/> type, or uses the
        /// supplied default subset if the subset is not available.
        /// </summary>
        /// <typeparam name="TSubset">The type of the type to load.</typeparam>
        /// <param name="subsetStorage">The subset storage to load from.</param>
        /// <param name="getDefaultSubset">
        /// A delegate that creates or otherwise retrieves a default subset instance to return if the
        /// subset could not be loaded from the subset store.
        /// </param>
        /// <returns>
        /// The subset, or <paramref name="getDefaultSubset"/> if no subset is available for the
        /// supplied type, name, and revision.
        /// </returns>
        /// <remarks>
        /// This method can be used as a convenience if your code would simply return a predefined
        /// default subset instance when a subset is not available: it allows the caller to pass a
        /// delegate that will simply be invoked if the subset cannot be loaded.
        /// </remarks>
        public static TSubset Load<TSubset>(this ISubsetStorage subsetStorage, Func<TSubset> getDefaultSubset)
        {
            // The storage is loaded once; the default delegate runs only when no subset is
            // available.
            var result = subsetStorage.Load();
            if (!result.IsSubsetAvailable)
                return getDefaultSubset();
            // Throws InvalidCastException if the stored subset is not a TSubset. The default value
            // is returned without any cast.
            return (TSubset)result.Subset;
        }
    }
}
