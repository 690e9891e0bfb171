using System;
using Enterprise.Common;

namespace Enterprise.Configuration.UpdateNotifications
{
	/// <summary>
	/// Extensions for subset updated event raisers.
	/// </summary>
	public static class SubsetUpdatedEventRaiserExtensions
	{
		/// <summary>
		/// Raises <see cref="ISubsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent"/> for the specified subset type.
		/// </summary>
		/// <param name="subsetUpdatedEventRaiser">Subset updated event raiser.</param>
		/// <param name="subsetType">Subset type.</param>
		public static void RaiseSubsetUpdatedEvent(this ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser, Type subsetType)
		{
			AdvancedGuard.CheckValuesNotNull(new { subsetUpdatedEventRaiser, subsetType });
			// The predicate matches only this exact type, not subclasses or interfaces it
			// implements.
			subsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(subset => subset == subsetType);
		}
	}

	/// <summary>
	/// Extensions for subset updated event sources.
	/// </summary>
	public static class SubsetUpdatedEventSourceExtensions
	{
		/// <summary>
		/// Subscriptions the generic shortcut for <see cref="ISubsetUpdatedEventSource.SubscribeToSubsetUpdatingEvent"/>.
		/// </summary>
		/// <typeparam name="TSubset">Subset type.</typeparam>
		/// <param name="subsetUpdatedEventSource">Subset updated event source.</param>
		/// <param name="subsetUpdatingEventHandler">Action which should receive updated subsets.</param>
		/// <returns>Subscription handle that must be disposed when no event is needed.</returns>
		public static ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent<TSubset>(this ISubsetUpdatedEventSource subsetUpdatedEventSource, Action<TSubset> subsetUpdatingEventHandler)
		{
			AdvancedGuard.CheckValuesNotNull(new { subsetUpdatedEventSource, subsetUpdatingEventHandler });
			// The cast throws InvalidCastException if a source passes a value that is not a
			// TSubset.
			return subsetUpdatedEventSource.SubscribeToSubsetUpdatingEvent(typeof(TSubset), subset => subsetUpdatingEventHandler((TSubset)subset));
		}

		/// <summary>
		/// Subscriptions the generic shortcut for <see cref="ISubsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent"/>.
		/// </summary>
		/// <typeparam name="TSubset">Subset type.</typeparam>
		/// <param name="subsetUpdatedEventSource">Subset updated event source.</param>
		/// <param name="subsetUpdatingEventHandler">Action which should receive updated subsets.</param>
		/// <returns>Subscription handle that must be disposed when no event is needed.</returns>
		public static ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent<TSubset>(this ISubsetUpdatedEventSource subsetUpdatedEventSource, Action subsetUpdatingEventHandler)
		{
			AdvancedGuard.CheckValuesNotNull(new { subsetUpdatedEventSource, subsetUpdatingEventHandler });
			// Only supplies the type argument; the handler receives no subset value.
			return subsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent(typeof(TSubset), subsetUpdatingEventHandler);
		}
	}
}
