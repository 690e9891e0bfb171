/*
 * Returns the event filter for a trace listener identified by a string id.
 */
namespace Enterprise.Logging.ComponentLogging
{
	public interface IEventFilterSource
	{
		ITraceListenerEventFilter GetEventFilter(string listenerId);
	}
}
