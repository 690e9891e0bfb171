using System;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Subset version watcher params is used in SubsetsVersionWatcher for initial setup.
	/// </summary>
	public class SubsetsVersionWatcherParams
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SubsetsVersionWatcherParams"/> class.
		/// </summary>
		/// <param name="localSubsetUpdatedEventSource">Subset updated event source on the client.</param>
		/// <param name="remoteSubsetUpdatedEventRaiser">Subset updated event raiser on the server.</param>
		/// <param name="delayedJobExecuter">Executer which will conduct job on scheduler.</param>
		/// <param name="xmlSubsetSerializerProvider">Subset serializer.</param>
		/// <param name="subsetsVersionWatcherLogger">Subset version watcher write logs during working.</param>
		/// <param name="configurationManager">Configuration manager.</param>
		/// <param name="subsetVersionCheckPeriod">Subset version check period</param>
		public SubsetsVersionWatcherParams(ISubsetUpdatedEventSource localSubsetUpdatedEventSource, ISubsetUpdatedEventRaiser remoteSubsetUpdatedEventRaiser, IDelayedJobExecuter delayedJobExecuter, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, SubsetsVersionWatcherLogger subsetsVersionWatcherLogger, IConfigurationManager configurationManager, TimeSpan subsetVersionCheckPeriod)
		{
			// The check period is a TimeSpan and is not validated here; any value is passed on to
			// the job executer.
			AdvancedGuard.CheckValuesNotNull(new { localSubsetUpdatedEventSource, remoteSubsetUpdatedEventRaiser, delayedJobExecuter, xmlSubsetSerializerProvider, configurationManager, subsetsVersionWatcherLogger });
			// Event source whose updating events let the watcher refresh a stored version without
			// raising a notification.
			LocalSubsetUpdatedEventSource = localSubsetUpdatedEventSource;
			// Raiser used to tell listeners that a subset's stored version changed.
			RemoteSubsetUpdatedEventRaiser = remoteSubsetUpdatedEventRaiser;
			// Runs the periodic version check that the watcher starts in its constructor.
			DelayedJobExecuter = delayedJobExecuter;
			// Serializes subsets; the resulting XML string is what the watcher compares as a
			// version.
			XmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
			Logger = subsetsVersionWatcherLogger;
			// Supplies the current stored subset both at registration and on every periodic check.
			ConfigurationManager = configurationManager;
			// Interval between periodic checks.
			SubsetVersionCheckPeriod = subsetVersionCheckPeriod;
		}

		/// <summary>
		/// Gets local subset updated events source.
		/// </summary>
		public ISubsetUpdatedEventSource LocalSubsetUpdatedEventSource { get; private set; }

		/// <summary>
		/// Gets subset updated event raiser.
		/// </summary>
		public ISubsetUpdatedEventRaiser RemoteSubsetUpdatedEventRaiser { get; private set; }

		/// <summary>
		/// Gets delayed job executer.
		/// </summary>
		public IDelayedJobExecuter DelayedJobExecuter { get; private set; }

		/// <summary>
		/// Gets subset serlialization helper.
		/// </summary>
		public IXmlSubsetSerializerProvider XmlSubsetSerializerProvider { get; private set; }

		/// <summary>
		/// Gets logger for subset version watcher.
		/// </summary>
		public SubsetsVersionWatcherLogger Logger { get; private set; }

		/// <summary>
		/// Gets configuration manager.
		/// </summary>
		public IConfigurationManager ConfigurationManager { get; private set; }

		/// <summary>
		/// Gets subset version check period.
		/// </summary>
		public TimeSpan SubsetVersionCheckPeriod { get; private set; }
	}
}
