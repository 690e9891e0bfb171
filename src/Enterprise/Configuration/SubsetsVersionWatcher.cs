/*
 * Detects changes to monitored subsets by comparing each subset's serialized XML with the last
 * recorded string, which serves as its version. The constructor records a baseline for every
 * monitored type and subscribes to local updating events, so local updates refresh the stored
 * string without raising a remote event. It then starts a periodic job that calls
 * NotifyIfSubsetsUpdated. Each pass reloads every subset; for each one whose XML differs, it logs
 * the change, raises the remote updated event for that type alone and stores the new string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.SynchronizedCollections;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Subset version watcher.
	/// </summary>
	[Concurrent]
	public sealed class SubsetsVersionWatcher
	{
		/// <summary>
		/// Maps each monitored subset type to its last known serialized XML; both the local event
		/// handlers and the periodic check write to it.
		/// </summary>
		private readonly SynchronizedDictionary<Type, string> _subsetVersions = new SynchronizedDictionary<Type, string>();
		private readonly SubsetsVersionWatcherParams _parameters;

		/// <summary>
		/// Initializes a new instance of the <see cref="SubsetsVersionWatcher"/> class.
		/// </summary>
		/// <param name="parameters">Async parameters.</param>
		/// <param name="monitoredSubsets">Synchro monitored subsets types collection.</param>
		public SubsetsVersionWatcher(SubsetsVersionWatcherParams parameters, IEnumerable<Type> monitoredSubsets)
		{
			AdvancedGuard.CheckValuesNotNull(new { parameters });
			_parameters = parameters;
			// Registration runs before the job starts, so the first periodic pass already has
			// baselines to compare against.
			RegisterSharedSubsetsForWatching(monitoredSubsets);
			_parameters.DelayedJobExecuter.StartPeriodicJob(_parameters.SubsetVersionCheckPeriod, NotifyIfSubsetsUpdated);
		}

		/// <summary>
		/// Notifies if subsets updated.
		/// </summary>
		public void NotifyIfSubsetsUpdated()
		{
			// The query is lazy: each subset is loaded and serialized only while the foreach
			// enumerates the dictionary.
			var updatedSubsetVersions = from subsetVersionPair in _subsetVersions
			                            let subsetType = subsetVersionPair.Key
			                            let oldSubsetVersion = subsetVersionPair.Value
			                            let actualSubsetVersion = GetSubsetVersion(subsetType)
			                            where oldSubsetVersion != actualSubsetVersion
			                            select new { subsetType, actualSubsetVersion };
			foreach (var modification in updatedSubsetVersions)
			{
				_parameters.Logger.LogSubsetUpdated(modification.subsetType, modification.actualSubsetVersion);
				Type updatedSubsetType = modification.subsetType;
				_parameters.RemoteSubsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(subsetType => subsetType == updatedSubsetType);
				// The new string is stored after the event is raised, so the next pass does not
				// report the same change again.
				_subsetVersions[modification.subsetType] = modification.actualSubsetVersion;
			}

			_parameters.Logger.LogSubsetsReloaded();
		}

		private void RegisterSharedSubsetsForWatching(IEnumerable<Type> monitoredSubsets)
		{
			foreach (Type subsetType in monitoredSubsets)
			{
				// In C# 5 and later foreach gives each iteration its own variable, so every
				// handler writes the entry for its own type.
				Action<string> updateSubsetVersion = subsetVersion => _subsetVersions[subsetType] = subsetVersion;
				_parameters.LocalSubsetUpdatedEventSource.SubscribeToSubsetUpdatingEvent(subsetType, subset => updateSubsetVersion(GetSubsetVersionBySubsetValue(subset)));
				// Loads and serializes each subset once during construction to seed its baseline.
				updateSubsetVersion(GetSubsetVersion(subsetType));
			}
		}

		private string GetSubsetVersion(Type subsetType)
		{
			return GetSubsetVersionBySubsetValue(_parameters.ConfigurationManager.Load(subsetType));
		}

		private string GetSubsetVersionBySubsetValue(object subset)
		{
			// The whole serialized XML acts as the version, so a change to any serialized value
			// counts as an update.
			return _parameters.XmlSubsetSerializerProvider.SerializeSubset(subset);
		}
	}
}
