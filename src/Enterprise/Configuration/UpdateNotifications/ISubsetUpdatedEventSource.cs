/*
 * Subscribes per subset type: the updating handler receives the new value as object, and the
 * updated handler takes no arguments. Both calls return an ISubsetUpdatingSubscription.
 */
using System;

namespace Enterprise.Configuration.UpdateNotifications
{
	public interface ISubsetUpdatedEventSource
	{
		ISubsetUpdatingSubscription SubscribeToSubsetUpdatingEvent(
			Type subsetType,
			Action<object> subsetUpdatingEventHandler);

		ISubsetUpdatingSubscription SubscribeToSubsetUpdatedEvent(
			Type subsetType,
			Action subsetUpdatedEventHandler);
	}
}
