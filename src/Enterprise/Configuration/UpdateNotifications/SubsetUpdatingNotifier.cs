/*
 * Keeps per-type observer lists for two subset events and invokes them on request. Updated
 * observers are plain actions, raised for each registered type that the caller's predicate
 * selects. Updating observers receive the new subset value. They run for each registered type that
 * the value's runtime type is assignable to. Each subscription returns a disposable handle whose
 * Dispose removes that handler.
 */
namespace Enterprise.Configuration.UpdateNotifications
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Enterprise.Common;
	using Enterprise.Common.Threading.SynchronizedCollections;

	public sealed class SubsetUpdatingNotifier : ISubsetUpdatedEventSource, ISubsetUpdatedEventRaiser
	{
		/// <summary>
		/// Keyed by the subscribed subset type; a list is created on first subscription and the key
		/// stays after its handlers are removed.
		/// </summary>
		private readonly SynchronizedDictionary<Type, SynchronizedList<Action>> _subsetUpdatedStatusObservers =
			new SynchronizedDictionary<Type, SynchronizedList<Action>>();
		private readonly SynchronizedDictionary<Type, SynchronizedList<Action<object>>> _subsetUpdatingStatusObservers =
			new SynchronizedDictionary<Type, SynchronizedList<Action<object>>>();

		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent(Type subsetType, Action<object> subsetUpdatingEventHandler)
		{
			return SubscribeToSubsetStatusChangedEvent(_subsetUpdatingStatusObservers, subsetType, subsetUpdatingEventHandler);
		}

		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent(Type subsetType, Action observer)
		{
			return SubscribeToSubsetStatusChangedEvent(_subsetUpdatedStatusObservers, subsetType, observer);
		}

		public void RaiseSubsetUpdatedEvent(Func<Type, bool> subsetSelector)
		{
			AdvancedGuard.CheckValuesNotNull(subsetSelector);

			var observers = _subsetUpdatedStatusObservers
				.Where(subsetStatusObserverPair => subsetSelector(subsetStatusObserverPair.Key))
				.SelectMany(subsetStatusObserverPair => subsetStatusObserverPair.Value);

			// Observers run one after another on the calling thread, so an exception from one
			// stops the rest.
			foreach (var observer in observers)
			{
				observer();
			}
		}

		public void RaiseSubsetUpdatingEvent(object newSubsetValue)
		{
			AdvancedGuard.CheckValuesNotNull(newSubsetValue);

			var observers = _subsetUpdatingStatusObservers
				.Where(subsetStatusObserverPair => subsetStatusObserverPair.Key.IsAssignableFrom(newSubsetValue.GetType()))
				.SelectMany(subsetStatusObserverPair => subsetStatusObserverPair.Value);

			foreach (var observer in observers)
			{
				observer(newSubsetValue);
			}
		}

		public static ISubsetUpdatingSubscription SubscribeToSubsetStatusChangedEvent<TStatusChangedHandler>(
			SynchronizedDictionary<Type, SynchronizedList<TStatusChangedHandler>> observers,
			Type subsetType, TStatusChangedHandler statusChangedHandler)
		{
			AdvancedGuard.CheckValuesNotNull(subsetType, statusChangedHandler);

			observers
				.GetOrCreateValue(subsetType, () => new SynchronizedList<TStatusChangedHandler>())
				.Add(statusChangedHandler);

			// The removal closure captures the dictionary and key, so disposing looks the list up
			// again and removes this handler from it.
			return new SubsetUpdatingSubscription(() => observers[subsetType].Remove(statusChangedHandler));
		}

		private sealed class SubsetUpdatingSubscription : ISubsetUpdatingSubscription
		{
			private readonly Action _unsubscribe;

			public SubsetUpdatingSubscription(Action unsubscribe)
			{
				_unsubscribe = unsubscribe;
			}

			public void Dispose()
			{
				_unsubscribe();
			}
		}
	}
}
