/*
 * Wires up, through a lite container, the singletons that send CSV rows of TCsvLogging to dated,
 * rolling .csv files. Each field holds a factory returned by the container, and the objects reach
 * each other only through these factories. CsvLogger writes rows through the message-processing
 * logger, which writes through the rolling file trace listener. That listener reads its settings
 * from the LoggerConfiguration registration and takes its file header from CsvLogger's Header. The
 * listener and the logger are also registered with a persistence manager that tracks their
 * Configuration properties.
 */
namespace Enterprise.Logging.CsvFileLogger
{
    using System;
    using System.Collections;
    using System.Linq;

    using Configuration;
    using Configuration.ClientHolder.Interfaces;
    using Configuration.Persistence;
    using Configuration.Subsets.Logging;
    using Configuration.UpdateNotifications;
    using Configuration.Validation;

    using Enterprise.Common;
    using Enterprise.Common.Logging;
    using Enterprise.Common.LiteContainer;
    using Enterprise.Common.Utilities;

    using Logging.TraceListeners;

    using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

    public class CsvFileLoggerContainer<TCsvLogging>
    {
        /// <summary>
        /// Category under which every row is written, and the only category the logger is built
        /// with.
        /// </summary>
        private const string DefaultCategory = "Kernel";

        private readonly Func<ILogger> _messageProcessingLogger;

        private readonly Func<LoggerConfiguration> _messageProcessingLoggerConfiguration;

        private readonly Func<ConfigurableRollingFileTraceListener> _messageProcessingRollingFileTraceListener;

        private readonly ILiteContainerContentManager _container;

        private readonly Func<SubsetTypeManager> _typeManager;

        private readonly Func<IConfigurationManager> _configManager;

        private readonly Func<ISubsetUpdatedEventSource> _subsetUpdatedEventSource;

        public CsvFileLoggerContainer(
            ILiteContainerContentManager container,
            Func<IPathResolver> pathResolver,
            Func<ICurrentTimeProvider> timeProvider,
            Func<SubsetTypeManager> typeManager,
            Func<IConfigurationManager> configManager,
            Func<ISubsetUpdatedEventSource> subsetUpdatedEventSource,
            string logPath,
            string logFileNamingPattern,
            Func<IEnumerable> logHeaders)
        {
            AdvancedGuard.CheckValuesNotNull(
                new
                {
                    container,
                    pathResolver,
                    timeProvider,
                    typeManager,
                    configManager,
                    subsetUpdatedEventSource,
                    logFileNamingPattern,
                    logHeaders
                });

            this._container = container;
            this._typeManager = typeManager;
            this._configManager = configManager;
            this._subsetUpdatedEventSource = subsetUpdatedEventSource;

            // The trace listener and the logger both read their settings through this one
            // registration.
            this._messageProcessingLoggerConfiguration = container.RegisterSingleton(
                () => new LoggerConfiguration
                        {
                            LogPath = pathResolver().Resolve(logPath),
                            MatchPattern = logFileNamingPattern + "*",
                            NamingPattern = logFileNamingPattern + "{0:yyyyddMM}",
                            LogExtension = ".csv",
                            Autoflush = true,
                            FileCountLimit = 100, // limit the number of log log files
                            ArchiveEnabled = true,
                            DefaultCategory = DefaultCategory
                        });

            // The lambda reads CsvLogger when it runs, not when it is registered, so it relies on
            // CsvLogger having been assigned by the end of this constructor. Building the
            // CsvDataLogger for its header does not call the write delegate, so the listener never
            // needs the logger to exist first.
            this._messageProcessingRollingFileTraceListener = this.RegisterSingletonWithPersistenceManager(
                () => new ConfigurableRollingFileTraceListener(
                          this._messageProcessingLoggerConfiguration(),
                          new TextFormatter("{message}"),
                          this.CsvLogger().Header,
                          timeProvider(),
                          new PathInfoProvider()),
                (configurer, traceListener) =>
                {
                    configurer.AddPersistedProperty(() => traceListener.Configuration);
                });

            // The logger routes through the rolling file listener registered above, and its
            // Configuration is registered for persistence in the same way.
            this._messageProcessingLogger = this.RegisterSingletonWithPersistenceManager<ILogger, ConfigurableLogger>(
                () => new ConfigurableLogger(
                          new[] { DefaultCategory },
                          this._messageProcessingLoggerConfiguration(),
                          new NothingDoingTraceListener(),
                          this._messageProcessingRollingFileTraceListener(),
                          () => new NothingDoingTraceListener(),
                          new SyncLoggerFactory(),
                          DefaultCategory),
                (configurer, logger) =>
                {
                    configurer.AddPersistedProperty(() => logger.Configuration);
                });

            // Each row is written as an Information event in the default category. logHeaders() is
            // evaluated when the CsvDataLogger is built, not on each write.
            this.CsvLogger = container.RegisterSingleton<ICsvDataLogger<TCsvLogging>>(
                () => new CsvDataLogger<TCsvLogging>(str =>
                                    this._messageProcessingLogger().Write(str, EventSeverity.Information, DefaultCategory),
                                logHeaders()));
        }

        /// <summary>
        /// Convenience overload that writes under the path "logs", as resolved by the path
        /// resolver, with no extra log headers.
        /// </summary>
        public CsvFileLoggerContainer(
            ILiteContainerContentManager container,
            Func<IPathResolver> pathResolver,
            Func<ICurrentTimeProvider> timeProvider,
            Func<SubsetTypeManager> typeManager,
            Func<IConfigurationManager> configManager,
            Func<ISubsetUpdatedEventSource> subsetUpdatedEventSource,
            string logFileNamingPattern)
        : this(
            container,
            pathResolver,
            timeProvider,
            typeManager,
            configManager,
            subsetUpdatedEventSource,
            "logs",
            logFileNamingPattern,
            Enumerable.Empty<object>)
        {
        }

        public Func<ICsvDataLogger<TCsvLogging>> CsvLogger { get; private set; }

        /// <summary>
        /// Passes the type manager for both of the first two arguments, plus the configuration
        /// manager and the subset-update source. Each is wrapped so that it is resolved only when
        /// the container calls it.
        /// </summary>
        private Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
            Func<TClass> createObject,
            Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
            where TClass : TInterface
        {
            return _container.RegisterSingletonWithPersistenceManager<TInterface, TClass>(
                () => _typeManager(),
                () => _typeManager(),
                () => _configManager(),
                () => _subsetUpdatedEventSource(),
                createObject,
                configurePersistenceManager);
        }

        /// <summary>
        /// Registers the class under its own type when no separate interface is needed, as with the
        /// trace listener.
        /// </summary>
        private Func<TClass> RegisterSingletonWithPersistenceManager<TClass>(
            Func<TClass> createObject,
            Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
        {
            return this.RegisterSingletonWithPersistenceManager<TClass, TClass>(createObject, configurePersistenceManager);
        }
    }
}
