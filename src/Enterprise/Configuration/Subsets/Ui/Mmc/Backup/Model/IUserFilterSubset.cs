/*
 * A named user filter marked FileStored, whose Body keeps the filter's data holders in list order.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
	[FileStored]
	public interface IUserFilterSubset
	{
		string Name { get; set; }
		IList<IUniversalFilterDataHolder> Body { get; set; }
	}
}
