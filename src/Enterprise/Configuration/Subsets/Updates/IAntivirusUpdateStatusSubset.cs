/*
 * Adds a nullable record count to the shared IUpdateStatus fields and is marked FileStored.
 */
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Updates
{
	[FileStored]
	public interface IAntivirusUpdateStatusSubset: IUpdateStatus
	{
		int? NumberOfRecords { get; set; }
	}
}
