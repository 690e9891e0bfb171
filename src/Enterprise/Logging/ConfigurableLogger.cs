/*
 * Logs through a logger built by the supplied factory over an Enterprise Library LogWriter whose
 * trace sources are rebuilt whenever Configuration is set. Every component id gets a source at
 * SourceLevels.All sharing the event-log and text-file listeners, plus an email listener when
 * error messages are to be sent. Level control happens in Write instead: Verbose messages are
 * dropped for components outside MaximumLoggingEnabledComponents. Writes, source rebuilds and
 * writer disposal share one lock so they do not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Subsets.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Filters;

namespace Enterprise.Logging {
    [Concurrent]
    public class ConfigurableLogger : IDisposableLogger {
        /// <summary>
        /// Every source is created at MaximumTrace; MinimumTrace serves only as the marker
        /// GetTraceLevel returns for components whose Verbose output is dropped.
        /// </summary>
        private const SourceLevels MaximumTrace = SourceLevels.All;
        private const SourceLevels MinimumTrace = SourceLevels.Information;

        private readonly LoggerConfiguration _staticConfiguration;
        private readonly IEnumerable<string> _allComponentIds;

        private readonly IDisposableLogger _wrappedLogger;
        private readonly LogWriter _writer;

        private readonly object _lock = new object();

        private readonly TraceListener _eventLogTraceListener;
        private readonly TraceListener _textFileTraceListener;
        private readonly Func<TraceListener> _getEmailTraceListener;

        private ILoggerSettings _loggerSettings;

        public ILoggerSettings Configuration {
            get { return _loggerSettings; }
            // The listener list is built once per assignment and shared by all sources, so the
            // email factory is called at most once per set.
            set {
                AdvancedGuard.CheckValuesNotNull(new { value });

                _loggerSettings = value;

                var listeners = new List<TraceListener>
                                {
                                    _eventLogTraceListener,
                                    _textFileTraceListener
                                };

                if (value.SendErrorMessages) {
                    listeners.Add(_getEmailTraceListener());
                }

                // Lazy query: the LogSources are created only when the loop below enumerates it
                // inside the lock, each with its own copy of the listener list.
                var traceSources = from category in _allComponentIds
                                   select new {
                                                  TraceSource = CreateLogSource(category, MaximumTrace, listeners),
                                                  category
                                              };

                lock (_lock) {
                    // Clearing first removes the previous configuration's sources before the
                    // component ids are added back.
                    _writer.TraceSources.Clear();

                    foreach (var traceSource in traceSources) {
                        _writer.TraceSources.Add(traceSource.category, traceSource.TraceSource);
                    }
                }
            }
        }

        public ConfigurableLogger(IEnumerable<string> allComponentIds,
                                  LoggerConfiguration staticConfiguration,
                                  TraceListener eventLogTraceListener,
                                  TraceListener textFileTraceListener,
                                  Func<TraceListener> getEmailTraceListener, ILoggerFactory loggerFactory, string category) {
            AdvancedGuard.CheckValuesNotNull(new {
                                                     allComponentIds,
                                                     staticConfiguration,
                                                     eventLogTraceListener,
                                                     textFileTraceListener,
                                                     getEmailTraceListener,
                                                     loggerFactory,
                                                     category,
                                                 });

            _allComponentIds = allComponentIds;
            _staticConfiguration = staticConfiguration;
            _eventLogTraceListener = eventLogTraceListener;
            _textFileTraceListener = textFileTraceListener;
            _getEmailTraceListener = getEmailTraceListener;

            // Starts with no filters and an empty trace-source table that the Configuration setter
            // fills; the default category comes from the static configuration.
            _writer = new LogWriter(new ILogFilter[0],
                                    new Dictionary<string, LogSource>(),
                                    null,
                                    new LogSource(null),
                                    new LogSource(null),
                                    staticConfiguration.DefaultCategory,
                                    false,
                                    true);

            _wrappedLogger = loggerFactory.CreateLogger(_writer);
        }

        /// <summary>
        /// The wrapped logger is disposed first, then the writer under the lock so it cannot be
        /// disposed in the middle of a Write.
        /// </summary>
        public void Dispose() {
            _wrappedLogger.Dispose();
            lock (_lock) {
                _writer.Dispose();
            }
        }

        void ILogger.Write(string message, EventSeverity eventType, string category, int eventId) {
            // Filtering before taking the lock keeps dropped Verbose messages from contending with
            // other writers.
            if (MessageShouldBeFiltered(eventType, category))
                return;

            lock (_lock) {
                _wrappedLogger.Write(message, eventType, category, eventId);
            }
        }

        /// <summary>
        /// Example: a Verbose message for "Db" when Configuration is set and lacks "Db" gets
        /// MinimumTrace and is dropped; Error messages, or any message before Configuration is set,
        /// pass through.
        /// </summary>
        private bool MessageShouldBeFiltered(EventSeverity eventType, string category) {
            return eventType == EventSeverity.Verbose &&
                   GetTraceLevel(category) == MinimumTrace;
        }

        private SourceLevels GetTraceLevel(string category) {
            return Configuration != null && !Configuration.MaximumLoggingEnabledComponents.Contains(category)
                       ? MinimumTrace
                       : MaximumTrace;
        }

        private LogSource CreateLogSource(string categoryName, SourceLevels traceLevels, IEnumerable<TraceListener> traceListeners) {
            return new LogSource(categoryName, traceListeners.ToList(), traceLevels, _staticConfiguration.Autoflush);
        }
    }
}
