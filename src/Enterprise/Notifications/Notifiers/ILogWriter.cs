/*
 * Sends log text through separate Write and WriteLine calls.
 */
namespace Enterprise.Notifications.Notifiers
{
	public interface ILogWriter
	{
		void Write(string message);

		void WriteLine(string message);
	}
}
