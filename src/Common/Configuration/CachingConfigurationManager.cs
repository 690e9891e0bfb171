/*
 * Caches configuration subsets per subset interface in front of an inner configuration manager
 * that is built on first use, and gives each caller its own copy. Load takes the cached instance
 * from GetSubsetInstance, which reloads it from the inner manager once it is at least the cache
 * period old, and CloneSubset then copies it. The inner manager receives this object as its event
 * raiser, so its update notifications pass through RaiseSubsetUpdatedEvent, which evicts matching
 * entries and then forwards the event.
 */
namespace Common.Configuration
{
	using System;
	using System.Collections.Generic;
	using System.Linq;


	using Enterprise.Common;
	using Enterprise.Common.Threading;
	using Enterprise.Common.Threading.SynchronizedCollections;
	using Enterprise.Configuration;
	using Enterprise.Configuration.ClientHolder.Interfaces;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Runtime;
	using Enterprise.Configuration.Storage;
	using Enterprise.Configuration.UpdateNotifications;

	[Concurrent]
	public class CachingConfigurationManager : IConfigurationManager, ISubsetUpdatedEventRaiser
	{
		/// <summary>
		/// Per-type cache entry; its own SyncRoot lets loads of different subset types run in
		/// parallel, while callers asking for the same type wait for a single load.
		/// </summary>
		private class SubsetRecord
		{
			private object _subsetInstance;

			public SubsetRecord()
			{
				SyncRoot = new object();

				// MinValue makes the first GetSubsetInstance call on a new record treat it as
				// expired and load it.
				LoadingUtcTime = DateTime.MinValue;
			}

			public void SetInstance(DateTime loadingUtcTime, object instance)
			{
				LoadingUtcTime = loadingUtcTime;
				SubsetInstance = instance;
			}

			public DateTime LoadingUtcTime { get; private set; }
			public object SubsetInstance
			{
				get
				{
					// Reading before any instance is set, or after the inner manager returned
					// null, throws instead of handing out null.
					AdvancedGuard.CheckValuesNotNull(_subsetInstance);

					return _subsetInstance;
				}
				private set
				{
					_subsetInstance = value;
				}
			}

			public object SyncRoot { get; private set; }
		}

		private readonly SynchronizedDictionary<Type, SubsetRecord> _cache = new SynchronizedDictionary<Type, SubsetRecord>();
		private volatile IConfigurationManager _configurationManager;
		private readonly Func<ISubsetUpdatedEventRaiser, IConfigurationManager> _createConfigurationManager;
		private readonly ISubsetUpdatedEventRaiser _subsetUpdatedEventRaiser;
		private readonly ISubsetTypeManager _subsetTypeManager;
		private readonly ICurrentTimeProvider _currentTimeProvider;
		private readonly TimeSpan _cachePeriod;
		private readonly object _syncRoot = new object();

		public CachingConfigurationManager(Func<ISubsetUpdatedEventRaiser, IConfigurationManager> createConfigurationManager,
			ISubsetTypeManager subsetTypeManager, ICurrentTimeProvider currentTimeProvider,
			TimeSpan cachePeriod, ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser)
		{
			AdvancedGuard.CheckValuesNotNull(createConfigurationManager, subsetTypeManager, currentTimeProvider, subsetUpdatedEventRaiser);

			_subsetTypeManager = subsetTypeManager;
			_currentTimeProvider = currentTimeProvider;
			_cachePeriod = cachePeriod;
			_subsetUpdatedEventRaiser = subsetUpdatedEventRaiser;
			_createConfigurationManager = createConfigurationManager.ToNotNullResultGuarded();
		}

		// Потребители менеджера конфигурации не должны менять подмножество (оно передается по ссылке). В противном случае в других
		// потребителей, берущих то же самое подмножество, попадаются изменения.
		public object Load(Type subsetInterface)
		{
			return CloneSubset(GetSubsetInstance(subsetInterface), subsetInterface);
		}

		public void Save(object subset)
		{
			GetConfigurationManager().Save(subset);
		}

		public void RaiseSubsetUpdatingEvent(object newSubsetValue)
		{
			// Метод вызывается из недр чужого объекта. Прямого отношения к кешированию менеджера конфигурации он не имеет.
			_subsetUpdatedEventRaiser.RaiseSubsetUpdatingEvent(newSubsetValue);
		}

		public void RaiseSubsetUpdatedEvent(Func<Type, bool> subsetSelector)
		{
			// ToArray takes the matching entries first, so the cache is not changed while the
			// query over it is still being enumerated; the next Load of an evicted type creates a
			// fresh record and reloads.
			foreach (var pair in _cache.Where(pair => subsetSelector(pair.Key)).ToArray())
			{
				_cache.Remove(pair);
			}

			// Eviction comes before forwarding, so listeners that reload through this manager get
			// fresh data, not the stale cached copy.
			_subsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(subsetSelector);
		}

		/// <summary>
		/// Double-checked locking: the volatile field lets later calls skip the lock, and the
		/// second check under _syncRoot keeps concurrent first callers from creating two managers.
		/// </summary>
		private IConfigurationManager GetConfigurationManager()
		{
			if (_configurationManager == null)
			{
				lock (_syncRoot)
				{
					if (_configurationManager == null)
					{
						_configurationManager = _createConfigurationManager(this);
					}
				}
			}

			return _configurationManager;
		}

		private object GetSubsetInstance(Type subsetInterface)
		{
			var currentTime = _currentTimeProvider.GetCurrentUtcTime();
			var record = _cache.GetOrCreateValue(subsetInterface, () => new SubsetRecord());
			lock (record.SyncRoot)
			{
				// Example: with a 5-minute period and a load at 10:00, a call at 10:03 returns the
				// cached instance and a call at 10:05 reloads; a zero period reloads on every
				// call.
				if ((currentTime - record.LoadingUtcTime) >= _cachePeriod)
				{
					record.SetInstance(currentTime, GetConfigurationManager().Load(subsetInterface));
				}
			}

			return record.SubsetInstance;
		}

		// Потребители менеджера конфигурации не должны менять подмножество (оно передается по ссылке). В противном случае в других
		// потребителей, берущих то же самое подмножество, попадаются изменения.
		private object CloneSubset(object subsetInstance, Type subsetInterfaceType)
		{
			var result = _subsetTypeManager.CreateObject(subsetInterfaceType);

			_subsetTypeManager.ApplyObjectProperties(subsetInstance, result);

			return result;
		}
	}
}
