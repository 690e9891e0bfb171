/*
 * Trace listener that writes through a FlatFileTraceListener whose writer is swapped each time the
 * file roller moves to a new file. Before every write, the roller rolls if needed, the inner
 * listener is created once the roller has a writer, and the roller's current writer is handed to
 * it. The roller's AfterRoll event keeps the shared FileList current: the new file is dropped from
 * the list, the closed file is added, which sets off FileCleanuper, and the header is written to
 * the new file. At construction the log folder is created, existing files are listed, optional
 * archiving and cleanup run, and the first writer is opened.
 */
namespace Enterprise.Logging.TraceListeners
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using Enterprise.Common;
    using Enterprise.Common.Threading;
    using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
    using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

    [Concurrent]
    public class IntervalRollingFileTraceListener : TraceListener
    {
        /// <summary>
        /// Convenience constructor: builds a thread-pool job executer that forgets pending tasks on
        /// dispose, and an IntervalFileRoller from the same configuration.
        /// </summary>
        public IntervalRollingFileTraceListener(
            IntervalFileRollingLoggerConfiguration configuration, 
            object header,
            ILogFormatter formatter,
            ICurrentTimeProvider currentTimeProvider,
            IPathInfoProvider pathInfoProvider
            )
            : this(configuration, header, formatter, new ExceptionHandlingJobExecuter(new ThreadPooledJobExecuteQueue(JobExecuterCleanupBehaviour.ForgetTasksOnDispose), new BackgroundTaskJobExceptionHandlingStrategy()),
            new IntervalFileRoller(configuration.MakeFileRollerConfiguration(), currentTimeProvider, pathInfoProvider))
        {}



        public IntervalRollingFileTraceListener(FileRollingLoggerConfigurationBase configuration, object header, ILogFormatter formatter, IJobExecuter jobExecuter, IFileRoller fileRoller)
        {
            AdvancedGuard.CheckValuesNotNull(new { configuration, fileRoller, formatter });
            // Environment variables in LogPath are expanded before the folder is created. The same
            // expanded path is used for the file list.
            Directory.CreateDirectory(EnvironmentHelper.ReplaceEnvironmentVariables(configuration.LogPath));
            _jobExecuter = jobExecuter;
            _roller = fileRoller;
            _autoflush = configuration.Autoflush;
            _header = header;
            _formatter = formatter;
            // Must be assigned before the AfterRoll subscription and the roller update, because
            // OnAfterRoll reads _fileList and the first Update may already raise that event.
            _fileList = new FileList(configuration.MatchPattern, EnvironmentHelper.ReplaceEnvironmentVariables(configuration.LogPath));
            _roller.AfterRoll += OnAfterRoll;
            _roller.Update();
            if (configuration.ArchiveEnabled)
            {
                new FileArchiver(_fileList, _jobExecuter).Update();
            }
            // Not stored in a field; the handler it adds to _fileList.ItemAdded keeps it alive for
            // as long as the list exists.
            new FileCleanuper(_fileList, configuration.TotalFileCountLimit, configuration.TotalFileSizeLimitInMb);
            // Leaves _wrapped null if the roller has no writer yet. Writes are then dropped until
            // a later TryRoll supplies one.
            TryCreateWrapped();
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // Rolls first, so an entry that crosses the roll time lands in the new file.
            TryRoll();
            DoIfHasWrapped(() =>
                           {
                               _wrapped.TraceData(eventCache, source, eventType, id, data);
                               FlushIfRequired(_wrapped);
                           });
        }

        public override void Write(string message)
        {
            TryRoll();
            DoIfHasWrapped(() =>
                            {
                                _wrapped.Write(message);
                                FlushIfRequired(_wrapped);
                            });
        }

        public override void WriteLine(string message)
        {
            TryRoll();
            DoIfHasWrapped(() =>
                            {
                                _wrapped.WriteLine(message);
                                FlushIfRequired(_wrapped);
                            });
        }

        public override void Flush()
        {
            DoIfHasWrapped(() => _wrapped.Flush());
        }

        /// <summary>
        /// Disposes only the inner listener; the roller and the job executer are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && _wrapped != null)
            {
                _wrapped.Dispose();
            }
        }

        void TryCreateWrapped()
        {
            // The inner listener is built once; later file changes reach it through TryRoll's
            // writer assignment.
            if (_wrapped != null) return;
            var stream = _roller.Writer;
            if (stream != null)
            {
                _wrapped = new FlatFileTraceListener(stream) { Formatter = _formatter };
            }
        }

        void OnAfterRoll(AfterRollEventArgs afterRollEventArgs)
        {
            // The new file is taken out of the list so FileCleanuper, which deletes the oldest
            // listed files, never deletes the file being written.
            var fileToRemove = _fileList.GetCurrentList().FirstOrDefault(desc => desc.FileFullName == afterRollEventArgs.NewFileFullName);
            if (fileToRemove != null)
            {
                _fileList.Remove(fileToRemove);
            }
            // The closed file is added only once. Adding it raises ItemAdded, so cleanup limits
            // are checked after each roll.
            if (afterRollEventArgs.PreviousFileFullName != null && !_fileList.GetCurrentList().Any(desc => desc.FileFullName.Equals(afterRollEventArgs.PreviousFileFullName)))
            {
                _fileList.Add(new FileDescriptor(afterRollEventArgs.PreviousFileFullName));
            }
            // Written straight to the roller's new writer, so the header comes first in every new
            // file.
            WriteHeader(afterRollEventArgs.TextWriter);
        }

        void WriteHeader(TextWriter writer)
        {
            if (_header != null)
            {
                writer.WriteLine(_header);
                FlushIfRequired(writer);
            }
        }

        void TryRoll()
        {
            // Runs on every write. The writer is reassigned to the inner listener each time,
            // whether or not a roll took place.
            var writer = _roller.RollIfNecessary();
            TryCreateWrapped();
            DoIfHasWrapped(() =>
                            {
                                _wrapped.Writer = writer;
                            });
        }

        void FlushIfRequired(TextWriter writer)
        {
            if (_autoflush)
            {
                writer.Flush();
            }
        }

        void FlushIfRequired(TraceListener listener)
        {
            if (_autoflush)
            {
                listener.Flush();
            }
        }

        /// <summary>
        /// All writes and flushes pass through here, so they are silently dropped while no file
        /// could be opened.
        /// </summary>
        void DoIfHasWrapped(Action action)
        {
            if (_wrapped == null) return;
            action();
        }

        readonly ILogFormatter _formatter;
        readonly object _header;
        readonly IFileRoller _roller;
        readonly bool _autoflush;
        FlatFileTraceListener _wrapped;
        readonly IFileList _fileList;

        readonly IJobExecuter _jobExecuter;
    }
}
