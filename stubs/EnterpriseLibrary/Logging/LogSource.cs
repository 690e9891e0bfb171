// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.LogSource: a named set of trace
// listeners that get the entries whose severity its level lets through.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogSource : IDisposable
    {
        private readonly List<TraceListener> _listeners;
        private readonly SourceLevels _level;
        private readonly bool _autoFlush;

        /// <summary>
        /// A source with no listeners.
        /// </summary>
        public LogSource(string name)
            : this(name, Enumerable.Empty<TraceListener>(), SourceLevels.All, false)
        {
        }

        public LogSource(string name, IEnumerable<TraceListener> listeners, SourceLevels level, bool autoFlush)
        {
            Name = name;
            _listeners = listeners.ToList();
            _level = level;
            _autoFlush = autoFlush;
        }

        public string Name { get; private set; }

        public void TraceData(TraceEventType eventType, int id, LogEntry logEntry)
        {
            if (((int)_level & (int)eventType) == 0)
            {
                return;
            }

            var eventCache = new TraceEventCache();
            foreach (var listener in _listeners)
            {
                listener.TraceData(eventCache, Name, eventType, id, logEntry);
                if (_autoFlush)
                {
                    listener.Flush();
                }
            }
        }

        public void Dispose()
        {
            foreach (var listener in _listeners)
            {
                listener.Dispose();
            }
        }
    }
}
