using Enterprise.Common;
using Enterprise.Common.Logging;

namespace Enterprise.Configuration
{
	/// <summary>
	/// ISubsetSaver extensions.
	/// </summary>
	public static class SubsetSaverExtensions
	{
		/// <summary>
		/// Trying to save subset using logger.
		/// </summary>
		/// <remarks>
		/// Opertion handles ConfigurationException and writes log if something wrong.
		/// Returns result of save operation
		/// </remarks>
		/// <param name="saver">A saver.</param>
		/// <param name="logger">Logger.</param>
		/// <returns>True if save completed successfully. False if something wrond.</returns>
		public static bool TrySave(this ISubsetSaver saver, IComponentLogger logger)
		{
			// Only ConfigurationException is turned into false plus an error log entry; any other
			// exception still propagates to the caller.
			try
			{
				saver.Save();
				return true;
			}
			catch (ConfigurationException exception)
			{
				logger.Write(EventSeverity.Error, exception.ToString());
				return false;
			}
		}
	}
}
