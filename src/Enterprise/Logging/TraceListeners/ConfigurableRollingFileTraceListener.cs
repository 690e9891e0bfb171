using System;
using System.Diagnostics;
using Enterprise.Common;
using Enterprise.Common.Utilities;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Settings;
using Enterprise.Configuration.SettingsSections;
using Enterprise.Configuration.Subsets.Logging;
using Enterprise.Notifications.Notifiers;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// Represents a trace listener that writes to a log file. This listener rolls log files based on
    /// a set of conditions.
    /// </summary>
    public class ConfigurableRollingFileTraceListener : TraceListener, ILogWriter
    {
        /// <summary>
        /// _lock serialises writes to the inner listener and is also taken
        /// while the inner listener is swapped.
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// Replaced each time Configuration is set; writes go to whichever instance is current.
        /// </summary>
        private TraceListener _textFileTraceListener;
        private readonly LoggerConfiguration _staticConfiguration;
        private readonly ILogFormatter _textLogFormatter;
        private readonly object _logHeader;
        private readonly ICurrentTimeProvider _currentTimeProvider;
        private readonly IPathInfoProvider _pathInfoProvider;

        /// <summary>
        /// Construct a new instance of the <see cref="ConfigurableRollingFileTraceListener"/> class.
        /// </summary>
        /// <param name="staticConfiguration">A static configuration for this listener</param>
        /// <param name="textLogFormatter">A log formatter</param>
        /// <param name="logHeader">Log header</param>
        /// <param name="currentTimeProvider">A current time provider</param>
        /// <param name="pathInfoProvider">A path info provider</param>
        public ConfigurableRollingFileTraceListener(LoggerConfiguration staticConfiguration, ILogFormatter textLogFormatter, object logHeader, ICurrentTimeProvider currentTimeProvider, IPathInfoProvider pathInfoProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { staticConfiguration, textLogFormatter, logHeader, currentTimeProvider, pathInfoProvider });

            _staticConfiguration = staticConfiguration;
            _textLogFormatter = textLogFormatter;
            _logHeader = logHeader;
            _currentTimeProvider = currentTimeProvider;
            _pathInfoProvider = pathInfoProvider;
        }

        /// <summary>
        /// Get or set the configuration for this logger.
        /// </summary>
        public ILoggerSettings Configuration
        {
            // Write-only: the settings are used to build a new inner listener and are not kept.
            get { throw new NotSupportedException(); }
            set
            {
                AdvancedGuard.CheckValuesNotNull(new { value });
                // Each assignment builds a whole new rolling listener, so a change to limits or
                // interval opens a fresh file set.
                UpdateTraceListener(value);
            }
        }

        /// <summary>
        /// Write trace information, a data object and event information to the file using the file format.
        /// </summary>
        /// <param name="eventCache">Trace event cache object</param>
        /// <param name="source">Source of the event.</param>
        /// <param name="eventType">Type of event.</param>
        /// <param name="id">Id for the event.</param>
        /// <param name="data">Data to trace.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            lock (_lock)
            {
                _textFileTraceListener.TraceData(eventCache, source, eventType, id, data);
            }
        }

        /// <summary>
        /// Writes a message without category name or timestamp.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void Write(string message)
        {
            lock (_lock)
            {
                _textFileTraceListener.Write(message);
            }
        }

        /// <summary>
        /// Writes a message followed by a line terminator without a category name or timestamp.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void WriteLine(string message)
        {
            lock (_lock)
            {
                _textFileTraceListener.WriteLine(message);
            }
        }

        void ILogWriter.Write(string message)
        {
            lock (_lock)
            {
                // Bare text passed through ILogWriter is wrapped in a LogEntry, so it gets the
                // same layout as traced entries.
                _textFileTraceListener.Write(_textLogFormatter.Format(new LogEntry { Message = message }));
            }
        }

        void ILogWriter.WriteLine(string message)
        {
            lock (_lock)
            {
                _textFileTraceListener.WriteLine(_textLogFormatter.Format(new LogEntry { Message = message }));
            }
        }

        private void UpdateTraceListener(ILoggerSettings value)
        {
            // The new listener is built before the lock is taken, so opening its file does not
            // hold up the swap.
            var newTraceListener = ConstructTraceListener(value);

            TraceListener temp;

            lock (_lock)
            {
                temp = _textFileTraceListener;
                _textFileTraceListener = newTraceListener;
            }

            // The previous listener is disposed only after the swap, which closes its file. It is
            // null on the first assignment.
            temp.DisposeIfNotNull();
        }

        private TraceListener ConstructTraceListener(ILoggerSettings value)
        {
            // Path, naming, archiving and file-count values stay fixed; only the size limits and
            // roll interval come from the runtime settings. For example, 10 MB becomes 10240 KiB,
            // which the roller compares against 10,485,760 bytes.
            var newConfiguration = new IntervalFileRollingLoggerConfiguration
                {
                    Autoflush = _staticConfiguration.Autoflush,
                    ArchiveEnabled = _staticConfiguration.ArchiveEnabled,
                    FileSizeLimitInKb = value.FileSizeLimitInMb * 1024, // convert to KiB
                    LogExtension = _staticConfiguration.LogExtension,
                    LogPath = _staticConfiguration.LogPath,
                    MatchPattern = _staticConfiguration.MatchPattern,
                    NamingPattern = _staticConfiguration.NamingPattern,
                    RollInterval = EnumMapper.ReverseMap<RollCondition, RollInterval>(value.RollCondition),
                    TotalFileCountLimit = _staticConfiguration.FileCountLimit,
                    TotalFileSizeLimitInMb = value.TotalFileSizeLimitInMb,
                };

            return new IntervalRollingFileTraceListener(newConfiguration, _logHeader, _textLogFormatter, _currentTimeProvider, _pathInfoProvider);
        }
    }
}
