/*
 * Raises updating events that carry the new value, and updated events for the subset types a Type
 * predicate accepts.
 */
using System;

namespace Enterprise.Configuration.UpdateNotifications
{
	public interface ISubsetUpdatedEventRaiser
	{
		void RaiseSubsetUpdatingEvent(object newSubsetValue);
		void RaiseSubsetUpdatedEvent(Func<Type, bool> subsetSelector);
	}
}
