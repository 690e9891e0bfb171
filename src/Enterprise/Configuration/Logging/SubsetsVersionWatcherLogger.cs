/*
 * Writes configuration log events about subset changes. LogSubsetUpdated encodes the new XML value
 * with the codec the provider returns for that subset type, then writes it under SubsetWasUpdated.
 * LogSubsetsReloaded writes a bare SubsetsWereReloaded event. Types listed as exclusions are
 * skipped before any encoding takes place. The exclusion list is fixed at construction, and the
 * two-argument constructor passes an empty one, so with it every type is logged.
 */
namespace Enterprise.Configuration.Logging
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Enterprise.Common;
    using Enterprise.Common.Logging;
    using Enterprise.Configuration.Storage;

    public class SubsetsVersionWatcherLogger
    {
        private readonly IComponentLogger<ConfigurationEventType> _componentLogger;

        private readonly ICollection<Type> _loggingExclusions;

        private readonly ICryptographyCodecProvider _codecProvider;

        public SubsetsVersionWatcherLogger(
            IComponentLogger<ConfigurationEventType> componentLogger,
            ICryptographyCodecProvider cryptographyCodecProvider, 
            IEnumerable<Type> loggingExclusions)
        {
            AdvancedGuard.CheckValuesNotNull(componentLogger, cryptographyCodecProvider, loggingExclusions);

            _componentLogger = componentLogger;
            // Copied into a list once, so later changes to the caller's sequence have no effect
            // and a lazy sequence is enumerated only here.
            _loggingExclusions = loggingExclusions.ToList();
            _codecProvider = cryptographyCodecProvider;
        }

        public SubsetsVersionWatcherLogger(
            IComponentLogger<ConfigurationEventType> componentLogger,
            ICryptographyCodecProvider cryptographyCodecProvider)
            : this(componentLogger, cryptographyCodecProvider, Enumerable.Empty<Type>())
        {
        }

        public void LogSubsetUpdated(Type subsetType, string xmlSubsetValue)
        {
            // List.Contains compares Type instances by equality, so only the exact type is
            // excluded; a derived or implementing type is still logged.
            if (_loggingExclusions.Contains(subsetType))
            {
                return;
            }

            // Each subset type can get its own codec, so the same XML may appear differently in
            // the log for different types.
            string encodedSubsetValue = _codecProvider.GetCodec(subsetType).Encode(xmlSubsetValue);
            _componentLogger.Write(
                string.Format("Found new version subset {0}: {1}", subsetType.Name, encodedSubsetValue),
                ConfigurationEventType.SubsetWasUpdated);
        }

        public void LogSubsetsReloaded()
        {
            _componentLogger.Write(ConfigurationEventType.SubsetsWereReloaded);
        }
    }
}
