/*
 * Switches verbose logging for one logging category whenever logger settings are assigned. The
 * setter stores the settings, checks whether the category id is listed in
 * MaximumLoggingEnabledComponents, and passes that result to the verbose-logging switcher. The
 * switcher is not called before the first assignment.
 */
using Enterprise.Common;
using Enterprise.Configuration.Subsets.Logging;
using Enterprise.Pelnelix.Interfaces;

namespace Enterprise.Logging.ComponentLogging
{
    public class PelnelixLoggingSwitcher
    {
        private ILoggerSettings _loggerSettings;
        private readonly string _loggingCategoryId;
        private readonly IVerboseLoggingSwitcher _verboseLoggingSwitcher;

        public PelnelixLoggingSwitcher(IVerboseLoggingSwitcher verboseLoggingSwitcher, string loggingCategoryId)
        {
            AdvancedGuard.CheckValuesNotNull(verboseLoggingSwitcher, loggingCategoryId);

            _loggingCategoryId = loggingCategoryId;
            _verboseLoggingSwitcher = verboseLoggingSwitcher;
        }

        public ILoggerSettings LoggerSettings
        {
            get
            {
                return _loggerSettings;
            }
            set
            {
                AdvancedGuard.CheckValuesNotNull(value);

                _loggerSettings = value;

                // Get the final value of the verbose logging
                var isEnabled = _loggerSettings.MaximumLoggingEnabledComponents.Contains(_loggingCategoryId);

                // This runs on every assignment, even when the value is the same; assigning
                // settings that omit the category disables verbose logging.
                _verboseLoggingSwitcher.EnableVerboseLogging(isEnabled);
            }
        }
    }
}
