/*
 * Gathers the per-server filter lists into one FileStored collection, typed as ICollection, so it
 * offers no indexer.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
	[FileStored]
	public interface IUserFiltersListsForAllServers
	{
		ICollection<IUserFiltersListSubset> ServerUserFilters { get; set; }
	}
}
