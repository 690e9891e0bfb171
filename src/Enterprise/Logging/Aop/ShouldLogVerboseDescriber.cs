using System;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Subsets.Logging;

namespace Enterprise.Logging.Aop
{
    /// <summary>
    /// Allows to get a delegate which specifies whether the verbose logging is enabled for the logging component using its id.
    /// </summary>
    /// <remarks>Requires setting <see cref="Configuration"/> for it to work.</remarks>
    [Concurrent]
    public class ShouldLogVerboseDescriber
    {
        /// <summary>
        /// Replaced as a whole when Configuration is set, so answers cached under old settings are
        /// dropped instead of being cleared in place.
        /// </summary>
        private ConcurrentMemoizer<string,bool> _verboseLoggingEnabledMemoizer = new ConcurrentMemoizer<string, bool>();

        private ILoggerSettings _configuration;
        /// <summary>
        /// Holds the method group as one delegate, so each memoizer lookup reuses it instead of
        /// allocating a new delegate per call.
        /// </summary>
        private readonly Func<string, bool> _isVerboseLoggingEnabledForCategoryCachedDelegate;

        public ShouldLogVerboseDescriber()
        {
            _isVerboseLoggingEnabledForCategoryCachedDelegate = IsVerboseLoggingEnabledForCategory;
        }

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>The configuration.</value>
        /// <remarks>Resets memoization on setting.</remarks>
        public ILoggerSettings Configuration
        {
            get
            {
                return _configuration;
            }
            set
            {
                AdvancedGuard.CheckValuesNotNull(value);
                _configuration = value;

                // Configuration changed - reset memoization.
                _verboseLoggingEnabledMemoizer = new ConcurrentMemoizer<string, bool>();
            }
        }

        public Func<bool> CreateIsVerboseLoggingEnabledForCategory(string categoryName)
        {
            Guard.CheckNotEmpty(categoryName, "categoryName");
            // The lambda reads the memoizer field on every call, so it sees a reset made after a
            // Configuration change. The category name is validated once here, not on each call.
            return () => _verboseLoggingEnabledMemoizer.GetValue(categoryName, _isVerboseLoggingEnabledForCategoryCachedDelegate);
        }

        private bool IsVerboseLoggingEnabledForCategory(string categoryName)
        {
            var configuration = Configuration;
            if (configuration == null)
            {
                return true;    // If configuration is unavailable - then just let verbose logging flow happen.
            }

            // Exact membership test in the configured set of components with maximum logging.
            return configuration.MaximumLoggingEnabledComponents.Contains(categoryName);
        }
    }
}
