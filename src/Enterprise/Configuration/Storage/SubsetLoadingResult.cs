namespace Enterprise.Configuration.Storage
{
    using System;

    using Enterprise.Common;

    /// <summary>Represents the result of the method ISubsetLoader.Load.</summary>
    public class SubsetLoadingResult
    {
        /// <summary>
        /// Shared instance for storages with nothing to offer; reading Subset on it throws.
        /// </summary>
        public static readonly SubsetLoadingResult SubsetIsUnavailable = new SubsetLoadingResult();

        private readonly object _subset;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsetLoadingResult"/> class.
        /// </summary>
        /// <param name="isSubsetAvailable">Flag that indicates if a subset storage may provide subset data.</param>
        /// <param name="loadSubset">A function that actually loads a subset.</param>
        public SubsetLoadingResult(bool isSubsetAvailable, Func<object> loadSubset)
        {
            AdvancedGuard.CheckValuesNotNull(loadSubset);

            IsSubsetAvailable = isSubsetAvailable;
            if (IsSubsetAvailable)
            {
                // The loader runs immediately and only when available; its exceptions surface from
                // this constructor.
                _subset = loadSubset();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsetLoadingResult"/> class.
        /// </summary>
        /// <param name="subset">Subset that was loaded from external source.</param>
        public SubsetLoadingResult(object subset)
        {
            AdvancedGuard.CheckValuesNotNull(subset);

            _subset = subset;
            IsSubsetAvailable = true;
        }

        private SubsetLoadingResult()
        {
        }

        #endregion

        #region Properties
       
        public bool IsSubsetAvailable { get; private set; }

        public object Subset
        {
            get
            {
                // Reading the subset of an unavailable result throws, so check IsSubsetAvailable
                // first.
                Guard.CheckTrue(IsSubsetAvailable, "Subset is unavailable");
                return _subset;
            }
        }

        #endregion
    }
}
