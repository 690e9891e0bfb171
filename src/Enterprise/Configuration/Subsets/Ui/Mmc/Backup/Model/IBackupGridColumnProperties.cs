/*
 * File-stored layout of one backup grid column: its name, visibility and display order.
 */
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
    [FileStored]
    public interface IBackupGridColumnProperties
    {
        string ColumnName { get; set; }

        bool IsVisible { get; set; }

        int DisplayOrder { get; set; }
    }
}
