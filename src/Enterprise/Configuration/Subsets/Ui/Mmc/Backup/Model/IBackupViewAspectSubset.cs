/*
 * File-stored backup view layout, kept as a list of properties for each column.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;


namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
    [FileStored]
    public interface IBackupViewAspectSubset
    {
        IList<IBackupGridColumnProperties> BackupGridColumnProperties { get; set; }
    }
}
