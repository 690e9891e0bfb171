/*
 * Decides, for each event id, whether a trace listener lets the event through.
 */
namespace Enterprise.Logging.ComponentLogging
{
	public interface ITraceListenerEventFilter
	{
		bool Allow(int eventId);
	}
}
