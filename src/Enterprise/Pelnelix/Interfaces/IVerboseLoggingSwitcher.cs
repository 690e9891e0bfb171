/*
 * Turns verbose logging on or off with a single flag.
 */
namespace Enterprise.Pelnelix.Interfaces
{
	public interface IVerboseLoggingSwitcher
	{
		void EnableVerboseLogging(bool enable);
	}
}
