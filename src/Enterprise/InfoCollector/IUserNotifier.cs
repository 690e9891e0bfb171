/*
 * Shows a message with a title, optionally asking the user to confirm, and returns a bool.
 */
namespace Enterprise.InfoCollector
{
	public interface IUserNotifier
	{
		bool Notify(string message, string title, bool confirmWithUser);
	}
}
