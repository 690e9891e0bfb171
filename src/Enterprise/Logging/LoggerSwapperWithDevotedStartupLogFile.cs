/*
 * Wraps another logger swapper so that, until the full-blown logger is supplied, every message is
 * also written to a separate startup file and kept in memory. When SetFullblownImplementation is
 * called, the startup file is closed, buffering stops and the buffered entries are replayed into
 * the new logger. A lock on _locker guards the flag, the buffer and the file writer, so a write
 * racing with the switch either lands in the buffer before it is replayed or is skipped.
 */
namespace Enterprise.Logging
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Enterprise.Common;
    using Enterprise.Common.Logging;
    using Enterprise.Common.Threading;

    [Concurrent]
    public class LoggerSwapperWithDevotedStartupLogFile : ILoggerSwapper
    {
        private readonly object _locker = new object();

        private readonly ILoggerSwapper _logger;

        private readonly List<LogEntry> _logEntriesWaitingToBeDumpedToFullblownLogger = new List<LogEntry>();

        private readonly StreamWriter _startupLogStreamWriter;

        private bool _fullblownImplementationIsSet = false;

        public LoggerSwapperWithDevotedStartupLogFile(ILoggerSwapper logger, string startupLogPath)
        {
            AdvancedGuard.CheckValuesNotNull(
                new
                {
                    logger,
                    startupLogPath
                });

            _logger = logger;

            // FileMode.Create truncates any earlier startup log, and FileShare.Read lets others
            // read the file while it is open.
            Directory.CreateDirectory(Path.GetDirectoryName(startupLogPath));
            _startupLogStreamWriter = new StreamWriter(
                new FileStream(startupLogPath, FileMode.Create, FileAccess.Write, FileShare.Read));
        }

        public void Write(string message, EventSeverity eventType, string category, int eventId)
        {
            // Forwarded before the lock and in every state, so the wrapped swapper sees every
            // message.
            _logger.Write(message, eventType, category, eventId);

            lock (_locker)
            {
                if (_fullblownImplementationIsSet)
                {
                    return;
                }

                // Severity and event id are kept in the buffer for replay, though the startup file
                // records only time, category and message.
                StoreLogEntry(message, eventType, category, eventId);

                WriteMessageToStartupLogger(message, category);
            }
        }

        public void SetFullblownImplementation(IDisposableLogger logger)
        {
            _logger.SetFullblownImplementation(logger);

            // The flag is set under the lock before the buffer is read, so no new entries are
            // added while the loop runs.
            SwitchToFullBlownState();

            foreach (var entry in _logEntriesWaitingToBeDumpedToFullblownLogger)
            {
                entry.WriteSelfToLogger(logger);
            }
        }

        public void Dispose()
        {
            // Closes the startup file without replaying the buffered entries.
            this.SwitchToFullBlownState();
            _logger.Dispose();
        }

        private void StoreLogEntry(string message, EventSeverity eventType, string category, int eventId)
        {
            _logEntriesWaitingToBeDumpedToFullblownLogger.Add(
                new LogEntry(message, eventType, category, eventId));
        }

        private void WriteMessageToStartupLogger(string message, string category)
        {
            _startupLogStreamWriter.WriteLine("{0}\t{1}\t{2}", DateTime.Now, category, message);
        }

        private void SwitchToFullBlownState()
        {
            lock (_locker)
            {
                _fullblownImplementationIsSet = true;
                // Disposing the writer flushes what it buffered. After this point no path writes
                // to it, because every write checks the flag first.
                _startupLogStreamWriter.Dispose();
            }
        }

        private class LogEntry
        {
            private readonly int _eventId;

            private readonly string _category;

            private readonly EventSeverity _eventType;

            private readonly string _message;

            public LogEntry(string message, EventSeverity eventType, string category, int eventId)
            {
                _eventId = eventId;
                _category = category;
                _eventType = eventType;
                _message = message;
            }

            public void WriteSelfToLogger(ILogger logger)
            {
                logger.Write(_message, _eventType, _category, _eventId);
            }
        }
    }
}
