// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.LogWriter: hands each entry that the
// filters pass to the sources of its categories.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Logging.Filters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogWriter : IDisposable
    {
        private readonly ICollection<ILogFilter> _filters;
        private readonly LogSource _allEventsTraceSource;
        private readonly LogSource _notProcessedTraceSource;
        private readonly LogSource _errorsTraceSource;
        private readonly string _defaultCategory;
        private readonly bool _logWarningsWhenNoCategoriesMatch;

        /// <summary>
        /// A writer with no filters and no sources.
        /// </summary>
        protected LogWriter()
            : this(new ILogFilter[0], new Dictionary<string, LogSource>(), null, new LogSource(null), new LogSource(null), null, false, false)
        {
        }

        /// <param name="filters">An entry is written only if every filter passes it.</param>
        /// <param name="traceSources">The sources by category; callers may change the dictionary later.</param>
        /// <param name="allEventsTraceSource">Gets every entry written, when not null.</param>
        /// <param name="notProcessedTraceSource">Gets the entries none of whose categories has a source.</param>
        /// <param name="errorsTraceSource">Gets a report of each failure to write an entry.</param>
        /// <param name="defaultCategory">The category of entries that name none.</param>
        /// <param name="tracingEnabled">Kept for the callers; this stand-in has no activity tracing.</param>
        /// <param name="logWarningsWhenNoCategoriesMatch">Also report unmatched entries to the errors source.</param>
        public LogWriter(ICollection<ILogFilter> filters, IDictionary<string, LogSource> traceSources, LogSource allEventsTraceSource,
                         LogSource notProcessedTraceSource, LogSource errorsTraceSource, string defaultCategory,
                         bool tracingEnabled, bool logWarningsWhenNoCategoriesMatch)
        {
            _filters = filters;
            TraceSources = traceSources;
            _allEventsTraceSource = allEventsTraceSource;
            _notProcessedTraceSource = notProcessedTraceSource;
            _errorsTraceSource = errorsTraceSource;
            _defaultCategory = defaultCategory;
            _logWarningsWhenNoCategoriesMatch = logWarningsWhenNoCategoriesMatch;
        }

        public IDictionary<string, LogSource> TraceSources { get; private set; }

        public void Write(LogEntry log)
        {
            if (!_filters.All(filter => filter.Filter(log)))
            {
                return;
            }

            var categories = log.Categories.Count > 0 ? log.Categories : new[] { _defaultCategory };
            var sources = new List<LogSource>();
            LogSource source;
            foreach (var category in categories)
            {
                if (category != null && TraceSources.TryGetValue(category, out source))
                {
                    sources.Add(source);
                }
            }

            if (_allEventsTraceSource != null)
            {
                sources.Add(_allEventsTraceSource);
            }

            if (sources.Count == 0)
            {
                sources.Add(_notProcessedTraceSource);
                if (_logWarningsWhenNoCategoriesMatch)
                {
                    ReportError(TraceEventType.Warning, log, "No log source for the categories " + string.Join(", ", categories));
                }
            }

            foreach (var target in sources)
            {
                try
                {
                    target.TraceData(log.Severity, log.EventId, log);
                }
                catch (Exception exception)
                {
                    ReportError(TraceEventType.Error, log, "Failed to write to log source " + target.Name + ": " + exception);
                }
            }
        }

        public void Dispose()
        {
            foreach (var source in TraceSources.Values.Concat(new[] { _allEventsTraceSource, _notProcessedTraceSource, _errorsTraceSource }))
            {
                if (source != null)
                {
                    source.Dispose();
                }
            }
        }

        private void ReportError(TraceEventType severity, LogEntry log, string text)
        {
            var report = new LogEntry(text + Environment.NewLine + "Entry: " + log.Message, new string[0], log.Priority, log.EventId, severity, log.Title, null);
            try
            {
                _errorsTraceSource.TraceData(severity, log.EventId, report);
            }
            catch (Exception)
            {
                // the errors source has nowhere else to report to
            }
        }
    }
}
