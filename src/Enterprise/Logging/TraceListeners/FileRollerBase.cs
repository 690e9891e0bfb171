using System;
using System.IO;
using System.Text;
using Enterprise.Common;
using Enterprise.Common.Patterns;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// A base abstract class for all file rollers. <seealso cref="IFileRoller"/>
    /// </summary>
    public abstract class FileRollerBase : IFileRoller
    {
        private readonly string _absolutePath;
        private readonly Encoding _encoding;
        private readonly FileRollerConfigurationBase _configuration;

        /// <summary>
        /// Construct a new instance of the <see cref="FileRollerBase"/> class.
        /// </summary>
        /// <param name="configuration">A configuration for this file roller.</param>
        /// <param name="currentTimeProvider">Current time provider</param>
        /// <param name="pathInfoProvider">Path info provider</param>
        protected FileRollerBase(FileRollerConfigurationBase configuration, ICurrentTimeProvider currentTimeProvider, IPathInfoProvider pathInfoProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { currentTimeProvider, pathInfoProvider, configuration });

            // The true argument makes the encoder emit a UTF-8 byte order mark.
            _encoding = new UTF8Encoding(true);
            _configuration = configuration;

            CurrentTimeProvider = currentTimeProvider;
            PathInfoProvider = pathInfoProvider;

            // Environment variables in the log path are expanded once, at construction.
            _absolutePath = EnvironmentHelper.ReplaceEnvironmentVariables(configuration.LogPath);
        }

        /// <summary>
        /// An event fired after roll operation performed.
        /// </summary>
        public event Action<AfterRollEventArgs> AfterRoll = Actions.DoNothing;

        /// <summary>
        /// Get a log file writer.
        /// </summary>
        public StreamWriter Writer { get { return TallyKeepingFileStreamWriter; } }

        /// <summary>
        /// Manually performs an update operation for this roller.
        /// </summary>
        public void Update()
        {
            UpdateRollingInformation();
            // The next roll time is recalculated first, and then a new file is opened whatever the
            // size or time conditions are.
            PerformRoll(CurrentTimeProvider.GetCurrentLocalTime());
        }

        /// <summary>
        /// Checks if a roll operation is needed and performs it if asked so.
        /// </summary>
        /// <returns>A <see cref="StreamWriter"/>, either an old one if no roll was necessary or a new one if rolling happenned.</returns>
        public StreamWriter RollIfNecessary()
        {
            var timestamp = CurrentTimeProvider.GetCurrentLocalTime();

            // With no current writer, for example after a failed first open, a roll is attempted
            // to open a file.
            if (TallyKeepingFileStreamWriter == null)
            {
                // something really bad happenned, we will try to solve it by creating a new file
                PerformRoll(timestamp);

                return TallyKeepingFileStreamWriter;
            }

            if (!IsRollEnabled())
            {
                return TallyKeepingFileStreamWriter;
            }

            // Either the size limit or the roll time on its own is enough to trigger a roll.
            if (CheckIsSizeRollNecessary() || CheckIsTimeRollNecessary(timestamp))
            {
                PerformRoll(timestamp);
            }

            return TallyKeepingFileStreamWriter;
        }

        protected DateTime NextRollTime { get; private set; }

        protected IPathInfoProvider PathInfoProvider { get; private set; }

        protected ICurrentTimeProvider CurrentTimeProvider { get; private set; }

        protected abstract bool IsRollEnabled();

        protected abstract DateTime CalculateNextRollDate();

        protected abstract bool CheckIsTimeRollNecessary(DateTime timestamp);

        protected FileStream GetCurrentFile()
        {
            if (TallyKeepingFileStreamWriter == null)
            {
                return null;
            }

            return (FileStream)TallyKeepingFileStreamWriter.BaseStream;
        }

        private RollingFlatFileTraceListener.TallyKeepingFileStreamWriter TallyKeepingFileStreamWriter { get; set; }

        private void OnAfterRoll(AfterRollEventArgs args)
        {
            UpdateRollingInformation();
            AfterRoll(args);
        }

        private void PerformRoll(DateTime timestamp)
        {
            string oldFileFullName = GetCurrentFile() != null ? GetCurrentFile().Name : null;
            var oldFile = TallyKeepingFileStreamWriter;

            // The new file is opened before the old one is closed, so if opening fails, logging
            // continues in the old file.
            TallyKeepingFileStreamWriter = FileRollerHelpers.TryOpen(_absolutePath, _configuration.NamingPattern, _configuration.LogExtension, timestamp, _encoding);

            if (TallyKeepingFileStreamWriter == null)
            {
                TallyKeepingFileStreamWriter = oldFile;
                return;
            }

            if (oldFile != null)
            {
                oldFile.Close();
            }

            // OnAfterRoll recomputes NextRollTime before raising AfterRoll with the new writer.
            OnAfterRoll(new AfterRollEventArgs(TallyKeepingFileStreamWriter, GetCurrentFile().Name, oldFileFullName));
        }

        private void UpdateRollingInformation()
        {
            // The next roll time is left unchanged while no file is open.
            if (TallyKeepingFileStreamWriter == null)
            {
                return;
            }

            NextRollTime = CalculateNextRollDate();
        }

        private bool CheckIsSizeRollNecessary()
        {
            Guard.CheckInvariant(TallyKeepingFileStreamWriter != null, "TallyKeepingFileStreamWriter != null");

            // A limit of zero or less turns off size rolling. A limit of 1024 KiB rolls once more
            // than 1,048,576 bytes have been written.
            if (_configuration.FileSizeLimitInKb > 0)
            {
                return TallyKeepingFileStreamWriter.Tally > (_configuration.FileSizeLimitInKb * 1024);
            }

            return false;
        }
    }
}
