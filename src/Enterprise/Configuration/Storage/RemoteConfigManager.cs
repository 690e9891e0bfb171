/*
 * Loads and saves settings subsets on a remote host through a settings transport, and uses the
 * serializer provider to convert between subset objects and their serialized form. Load fetches
 * the serialized data for a subset interface and deserializes it. Save finds the object's subset
 * interface, serializes the object, sends it, and then notifies listeners for that interface only.
 * The injected dependencies are assigned once in the constructor and never replaced.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Transport;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Works with configuration values on a remote host.
    /// </summary>
    public sealed class RemoteConfigManager : IConfigurationManager
    {
        private readonly IXmlSubsetSerializerProvider _subsetSerializerProvider;
        private readonly ISettingsTransport _settingsTransport;
        private readonly ISubsetUpdatedEventRaiser _subsetStatusUpdater;
        private readonly ISubsetTypeManager _subsetTypeManager;

        public RemoteConfigManager(ISettingsTransport settingsTransport, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, ISubsetUpdatedEventRaiser subsetStatusUpdater, ISubsetTypeManager subsetTypeManager)
        {
            // All four dependencies must be non-null, because every later call uses them without
            // further checks.
            Enterprise.Common.AdvancedGuard.CheckValuesNotNull(new { settingsTransport, xmlSubsetSerializerProvider, subsetStatusUpdater, subsetTypeManager });

            _settingsTransport = settingsTransport;
            _subsetSerializerProvider = xmlSubsetSerializerProvider;
            _subsetStatusUpdater = subsetStatusUpdater;
            _subsetTypeManager = subsetTypeManager;
        }

        /// <summary>
        /// A COM transport is wrapped in SettingsComTransportAdapter, so both constructors lead to
        /// the same ISettingsTransport-based code.
        /// </summary>
        public RemoteConfigManager(ISettingsComTransport settingsComTransport, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, ISubsetUpdatedEventRaiser subsetStatusUpdater, ISubsetTypeManager subsetTypeManager)
            : this(new SettingsComTransportAdapter(settingsComTransport), xmlSubsetSerializerProvider, subsetStatusUpdater, subsetTypeManager)
        {
        }

        #region Implementation of IConfigurationManager

        /// <summary>
        /// Loads the specified settings subset.
        /// </summary>
        public object Load(Type subsetInterface)
        {
            Enterprise.Common.AdvancedGuard.CheckValuesNotNull(new { subsetInterface });

            // The same interface type keys both the transport read and the deserialization, so the
            // returned object is built for the interface the caller asked for.
            return _subsetSerializerProvider.DeserializeSubset(subsetInterface, _settingsTransport.GetSerializedSettings(subsetInterface));
        }

        /// <summary>
        /// Saves the specified subset.
        /// </summary>
        /// <param name="subset">Subset to save.</param>
        public void Save(object subset)
        {
            Enterprise.Common.AdvancedGuard.CheckValuesNotNull(new { subset });

            // The object's concrete type is mapped back to its subset interface, so the save and
            // the event use the same key that Load receives.
            var subsetInterface = _subsetTypeManager.GetImplementedInterface(subset.GetType());

            _settingsTransport.SetSerializedSettings(subsetInterface, _subsetSerializerProvider.SerializeSubset(subset));

            // The event is raised only after SetSerializedSettings returns, so a failed send
            // produces no notification. The predicate matches only this interface, so watchers of
            // other subsets are not triggered.
            _subsetStatusUpdater.RaiseSubsetUpdatedEvent(subsetType => subsetType == subsetInterface);
        }
        #endregion
    }
}
