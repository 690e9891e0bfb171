using System;
using System.Linq;
using Enterprise.Common;

namespace Enterprise.Configuration.UpdateNotifications
{
	/// <summary>
	/// This event source just delegates all registration requests to its enclosed event sources.
	/// </summary>
	public sealed class AggregatedSubsetUpdatedEventSource : ISubsetUpdatedEventSource
	{
		/// <summary>
		/// Every registration is passed to each of these sources; an empty array gives
		/// subscriptions that do nothing.
		/// </summary>
		private readonly ISubsetUpdatedEventSource[] _eventSources;

		/// <summary>
		/// Initializes a new instance of the <see cref="AggregatedSubsetUpdatedEventSource"/> class.
		/// </summary>
		/// <param name="eventSources">Event sources to delegate.</param>
		public AggregatedSubsetUpdatedEventSource(ISubsetUpdatedEventSource[] eventSources)
		{
			AdvancedGuard.CheckValuesNotNull(new { eventSources });
			_eventSources = eventSources;
		}

		#region ISubsetUpdatedEventSource Members

		/// <summary>
		/// Subscribes the specified <paramref name="subsetType"/> to the <paramref name="subsetUpdatingEventHandler"/>.
		/// </summary>
		/// <param name="subsetType">Type of the subset.</param>
		/// <param name="subsetUpdatingEventHandler">Delegate which updates subset.</param>
		/// <returns>
		/// Object that must be disposed when no event is needed.
		/// </returns>
		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent(Type subsetType, Action<object> subsetUpdatingEventHandler)
		{
			// ToArray subscribes to every source at once; leaving the query lazy would delay
			// subscribing until the subscription was enumerated. If one source throws,
			// subscriptions already made are not returned to the caller.
			return new AggregatedSubsetUpdatingSubscription(_eventSources.Select(eventSource => eventSource.SubscribeToSubsetUpdatingEvent(subsetType, subsetUpdatingEventHandler)).ToArray());
		}

		/// <summary>
		/// Subscribes the specified <paramref name="subsetType"/> to the <paramref name="subsetUpdatedEventHandler"/>.
		/// </summary>
		/// <param name="subsetType">Subset type.</param>
		/// <param name="subsetUpdatedEventHandler">Delegate which should be called when subset updated event is raised.</param>
		/// <returns>
		/// Object that must be disposed when no event is needed.
		/// </returns>
		public ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent(Type subsetType, Action subsetUpdatedEventHandler)
		{
			// Same eager fan-out as for updating events, so one handler is registered with each
			// source.
			return new AggregatedSubsetUpdatingSubscription(_eventSources.Select(eventSource => eventSource.SubscribeToSubsetUpdatedEvent(subsetType, subsetUpdatedEventHandler)).ToArray());
		}

		#endregion
	}
}
