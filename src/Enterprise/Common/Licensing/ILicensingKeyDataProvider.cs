/*
 * COM-visible IUnknown interface with a fixed GUID that is also a WCF service contract; its one
 * operation returns a LicensingKeysInfo.
 */
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace Enterprise.Common.Licensing
{
    [Guid("382C69DF-5FDE-474b-9AA7-003FFA51A0CD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ServiceContract]
    [ComVisible(true)]
    public interface ILicensingKeyDataProvider
    {
        [OperationContract]
        LicensingKeysInfo GetLicensingKeyDataInfo();
    }
}
