/*
 * Base environment that logs every expansion request and resolves only the exact name "%PCID%",
 * percent signs included, to the installation identifier given at construction. Any other name
 * returns false with an empty result. Subclasses can override the expansion and use the protected
 * logger.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Pelnelix.Interfaces;

namespace Enterprise.Common
{
    public abstract class PelnelixEnvironment : IPelnelixEnvironment
    {
        protected PelnelixEnvironment(IComponentLogger logger, Guid installationIdentifier)
        {
            AdvancedGuard.CheckValuesNotNull(new { logger });
            Logger = logger;
            _installationIdentifier = installationIdentifier;
        }

        public virtual bool ExpandEnvironmentVariable(string variableName, out string result)
        {
            // The out value is set first so it is defined even when the lookup fails.
            result = string.Empty;
            Logger.Write(EventSeverity.Information, "Getting environment variable " + variableName);
            if (variableName == "%PCID%")
            {
                result = _installationIdentifier.ToString();
                return true;
            }
            return false;
        }

        protected IComponentLogger Logger { get; private set; }
        
        private readonly Guid _installationIdentifier;
    }
}
