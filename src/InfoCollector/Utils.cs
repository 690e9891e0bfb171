using Enterprise.InfoCollector;
using InfoCollector.Miscellaneous;
using InfoCollector.Properties;

namespace InfoCollector
{
	public static class Utils
	{
		/// <summary>
		/// Asks the user, through the registered <see cref="IUserNotifier"/>, whether the existing
		/// archive fileName may be overwritten.
		/// </summary>
		public static bool ConfirmOverwritingExistingArchive(string title, string fileName)
		{
			return ServiceLocator.LocateService<IUserNotifier>().Notify(string.Format(Resources.CanOverwriteArchive, fileName), title, true);
		}
	}
}
