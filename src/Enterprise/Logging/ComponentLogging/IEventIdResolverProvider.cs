/*
 * For a given component id, supplies functions that map a struct value of type T to an event id
 * and to an EventSeverity.
 */
using System;
using Enterprise.Common.Logging;

namespace Enterprise.Logging.ComponentLogging
{
	public interface IEventIdResolverProvider
	{
		Func<T, int> GetEventIdResolver<T>(string componentId) 
            where T : struct;

		Func<T, EventSeverity> GetEventSeverityResolver<T>(string componentId) 
            where T : struct;
	}
}
