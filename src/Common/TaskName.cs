namespace Common
{
    /// <summary>
    /// Represents identifiers of each outdated bases notification.
    /// These identifiers are used in Status subsets as UniqueNotificationId
    /// and in subscription services for the appropriate component.
    /// </summary>
    public static class TaskName
    {
        /// <summary>
        /// Represents identifier of antispam bases update tasks.
        /// </summary>
        public const string AntispamUpdating = "antispamUpdating";

        /// <summary>
        /// Represents identifier of antivirus bases update tasks.
        /// </summary>
        public const string AntivirusUpdating = "antivirusUpdating";

        //
        // Notification identifiers are used to show corresponding warning on dashboard
        //
        public const string AntispamBasesOutdated = "antispamBasesOutdated";
        /// <summary>
        /// Dashboard notification identifiers for licensing states; the strings are used as keys,
        /// so changing one breaks matching with stored status entries.
        /// </summary>
        public const string LicensingNotInstalled = "licensingNotInstalled";
        public const string LicensingOutdated = "licensingOutdated";
        public const string LicensingExpiration = "licensingExpiration";

        /// <summary>
        /// This notification will appear if Backup folder is full.
        /// So nothing to back up even
        /// </summary>
        public const string BackupFullWarningPoster = "backupFullWarningPoster";

        /// <summary>
        /// This notification appears is Backup folder is almost full.
        /// </summary>
        public const string BackupAlmostFullWarningPoster = "backupAlmostFullWarningPoster";

        /// <summary>
        /// Represents identifier of a task that performs daily cleanups.
        /// Such cleanup includes deletion of temporary and backup files. 
        /// </summary>
        public const string BackupDailyCleanups = "backupDailyCleanups";

        /// <summary>
        /// Represents identifier of a task that performs retranslation mirror updates.
        /// </summary>
        public const string UpdateRetranslationMirror = "updateRetranslationMirror";
    }
}
