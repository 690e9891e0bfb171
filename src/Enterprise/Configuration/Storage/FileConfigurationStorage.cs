/*
 * Keeps an encoded configuration string in one file, whose path SettingsFileStorageHelper derives
 * from the settings type and the given directory. The base class calls IsSubsetDataAvailable,
 * LoadCore and SaveCore. Each of these takes the same per-instance lock, so reads and saves
 * through one instance never overlap. Saving writes a sibling temporary file first and then moves
 * or swaps it into place.
 */
namespace Enterprise.Configuration.Storage
{
    using System.IO;

    using Enterprise.Common;
    using Enterprise.Common.Threading;

    /// <summary>
    /// Represents an xml configuration storage that stores configuration in a file.
    /// </summary>
    public class FileConfigurationStorage : SerializableConfigurationStorage
    {
        #region Constants

        private const string TempFileSuffix = ".tmp";
        #endregion

        #region Fields
        private readonly string _configurationFileName;

        /// <summary>
        /// Per instance only; two storage objects pointed at the same file do not share this lock.
        /// </summary>
        private readonly IGuard _subsetFileLocker = new SynchronizingGuard();

        #endregion

        #region Constructor

        public FileConfigurationStorage(
            string storagePath,
            SerializableConfigurationStorageParameters parameters)
            : base(parameters)
        {
            AdvancedGuard.CheckValuesNotNull(storagePath);

            // For example, a settings type ISampleSettings with storagePath C:\cfg gives
            // C:\cfg\Sample.config.
            _configurationFileName = SettingsFileStorageHelper.GetConfigurationFileName(parameters.SettingsType, storagePath);
        }

        #endregion

        #region Overrides of SerializableConfigurationStorage

        protected override bool IsSubsetDataAvailable()
        {
            using (_subsetFileLocker.Acquire())
            {
                return File.Exists(_configurationFileName);
            }
        }

        protected override void SaveCore(string serializedConfiguration)
        {
            using (_subsetFileLocker.Acquire())
            {
                // Opening an existing file for read and write throws before anything is written if
                // it is locked or read-only, so the old content stays untouched.
                CheckConfigurationFileAccessibility();

                // The temporary name is the full file name plus .tmp, e.g. Sample.config.tmp in
                // the same directory.
                var tempFile = _configurationFileName + TempFileSuffix;
                try
                {
                    File.WriteAllText(tempFile, serializedConfiguration);
                    if (File.Exists(_configurationFileName))
                    {
                        // File.Replace puts the new content in place and removes the temporary
                        // file; a null backup name means no backup copy is kept.
                        File.Replace(tempFile, _configurationFileName, null);
                    }
                    else
                    {
                        File.Move(tempFile, _configurationFileName);
                    }
                }
                finally
                {
                    // Clears a leftover temporary file when writing or moving failed; File.Delete
                    // does not throw when the file is already gone, as it is after a successful
                    // move or replace.
                    File.Delete(tempFile);
                }
            }
        }

        protected override string LoadCore()
        {
            using (_subsetFileLocker.Acquire())
            {
                return File.ReadAllText(_configurationFileName);
            }
        }

        #endregion

        private void CheckConfigurationFileAccessibility()
        {
            if (File.Exists(_configurationFileName))
            {
                using (File.Open(_configurationFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete))
                {
                }
            }
        }
    }
}
