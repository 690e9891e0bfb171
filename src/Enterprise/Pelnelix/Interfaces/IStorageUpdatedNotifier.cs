/*
 * A WCF service contract with one operation that raises a storage-updated event.
 */
using System.ServiceModel;

namespace Enterprise.Pelnelix.Interfaces
{
    [ServiceContract]
	public interface IStorageUpdatedNotifier
	{
		[OperationContract]
		void RaiseStorageUpdatedEvent();
	}
}
