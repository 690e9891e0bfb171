/*
 * Groups one server's user filters, kept in list order, with a BackupSource string, and is marked
 * FileStored.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
	[FileStored]
	public interface IUserFiltersListSubset
	{
		string ServerName { get; set; }
		IList<IUniversalFilterDataHolder> Filters { get; set; }
		string BackupSource { get; set; }
	}
}
