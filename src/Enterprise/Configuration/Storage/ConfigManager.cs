/*
 * Loads subsets through the subset instantiator and saves them through a storage chosen for the
 * subset's implemented interface. A save resolves that interface from the concrete type, obtains a
 * storage from the factory, raises the updating event, writes, logs the new contents, then raises
 * the updated event with a predicate matching only that interface. The log entry holds the subset
 * serialized as formatted XML and encoded by the codec for its type; interfaces in the logging
 * exclusions are logged at verbose rather than information severity.
 */
namespace Enterprise.Configuration.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using Common.Logging;
    using Common.Threading;
    using ClientHolder.Interfaces;
    using UpdateNotifications;
    using Persistence;

    /// <summary>
    /// Manages subset factoring. This class should be used by applications to retrieve subsets.
    /// </summary>
    [Concurrent]
    public sealed class ConfigManager : IConfigurationManager
    {
        /// <summary>
        /// Placed after the bracketed type name in the change log message.
        /// </summary>
        const string ChangedMessage = "Subset changed";

        readonly ICryptographyCodecProvider _codecProvider;
        readonly IComponentLogger _logger;
        readonly ISubsetInstantiator _subsetInstantiator;
        readonly IXmlSubsetSerializerProvider _serializerProvider;
        readonly ISubsetStorageFactory _subsetStorageFactory;
        readonly ISubsetUpdatedEventRaiser _subsetStatusUpdater;
        readonly ISubsetTypeManager _subsetTypeManager;
        /// <summary>
        /// Held as a set so the severity lookup on each save is a hash check.
        /// </summary>
        readonly HashSet<Type> _loggingExclusions;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigManager"/>, which can be used to load and save subsets from and to different storages.
        /// </summary>
        public ConfigManager(IComponentLogger logger, ICryptographyCodecProvider codecProvider, ISubsetInstantiator subsetInstantiator, IXmlSubsetSerializerProvider serializerProvider, ISubsetStorageFactory subsetStorageFactory, ISubsetUpdatedEventRaiser subsetStatusUpdater, ISubsetTypeManager subsetTypeManager)
            : this(logger, codecProvider, subsetInstantiator, serializerProvider, subsetStorageFactory, subsetStatusUpdater, subsetTypeManager, Enumerable.Empty<Type>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigManager"/>, which can be used to load and save subsets from and to different storages.
        /// </summary>
        public ConfigManager(IComponentLogger logger, ICryptographyCodecProvider codecProvider, ISubsetInstantiator subsetInstantiator, IXmlSubsetSerializerProvider serializerProvider, ISubsetStorageFactory subsetStorageFactory, ISubsetUpdatedEventRaiser subsetStatusUpdater, ISubsetTypeManager subsetTypeManager, IEnumerable<Type> loggingExclusions)
        {
            AdvancedGuard.CheckValuesNotNull(new { logger, codecProvider, subsetInstantiator, serializerProvider, subsetStorageFactory, subsetStatusUpdater, subsetTypeManager, loggingExclusions });
            _logger = logger;
            _codecProvider = codecProvider;
            _subsetInstantiator = subsetInstantiator;
            _serializerProvider = serializerProvider;
            _subsetStorageFactory = subsetStorageFactory;
            _subsetStatusUpdater = subsetStatusUpdater;
            _subsetTypeManager = subsetTypeManager;
            // The set copies the sequence, so later changes to the passed collection have no
            // effect, and duplicates collapse.
            _loggingExclusions = new HashSet<Type>(loggingExclusions);
        }
        
        /// <summary>
        /// Loads the subset using the specified subset type.
        /// </summary>
        public object Load(Type subsetInterface)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetInterface });
            // Only interface types are accepted; a concrete class fails here before the
            // instantiator is reached.
            Guard.CheckTrue(subsetInterface.IsInterface, "subsetInterface");

            return LoadSubset(subsetInterface);
        }

        /// <summary>
        /// Saves the subset instance into underlaying storage.
        /// </summary>
        public void Save(object newSubset)
        {
            AdvancedGuard.CheckValuesNotNull(new { newSubset });
            SaveSubset(newSubset);
        }

        object LoadSubset(Type subsetInterface)
        {
            return _subsetInstantiator.LoadSubset(subsetInterface);
        }

        void SaveSubset(object newSubset)
        {
            var subsetImplementedInterface = _subsetTypeManager.GetImplementedInterface(newSubset.GetType());

            // A null storage from the factory becomes a ContractViolationException before any
            // event is raised or anything is written.
            var subsetStorage = Guard.GetNotNull(_subsetStorageFactory.CreateSubsetStorage(subsetImplementedInterface), () => new ContractViolationException("_subsetStorageFactory.CreateSubsetStorage() did not return a valid instance."));
            // Listeners are told before the write; if Save throws, the updating event has fired
            // but no log entry or updated event follows.
            _subsetStatusUpdater.RaiseSubsetUpdatingEvent(newSubset);
            subsetStorage.Save(newSubset);
            LogSubsetChanged(subsetImplementedInterface, newSubset);

            SubsetUpdated(subsetImplementedInterface);
        }

        private void SubsetUpdated(Type subsetInterface)
        {
            // Listeners receive a predicate rather than a type, true only for the saved subset's
            // interface.
            _subsetStatusUpdater.RaiseSubsetUpdatedEvent(subsetType => subsetType == subsetInterface);
        }

        void LogSubsetChanged(Type subsetInterfaceType, object subset)
        {
            _logger.Write(GetSubsetChangedLogEventSeverity(subsetInterfaceType), ConstructSubsetChangedLogMessage(subset));
        }

        EventSeverity GetSubsetChangedLogEventSeverity(Type subsetInterfaceType)
        {
            // Example: if the interface is in the exclusion set, the change is written at Verbose;
            // otherwise it is written at Information.
            return _loggingExclusions.Contains(subsetInterfaceType) ? EventSeverity.Verbose : EventSeverity.Information;
        }

        string ConstructSubsetChangedLogMessage(object subset)
        {
            // Argument 0 is the line break, so the result reads as the type's full name in
            // brackets, then the changed text and a colon, then the encoded XML between two line
            // breaks.
            return string.Format("[{1}] {2}: {0}{3}{0}", Environment.NewLine, subset.GetType().FullName, ChangedMessage, _codecProvider.GetCodec(subset.GetType()).Encode(_serializerProvider.SerializeSubsetFormatted(subset)));
        }
    }
}
