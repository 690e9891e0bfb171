/*
 * Licensing operations exposed both as a COM IUnknown interface and as a WCF service contract:
 * reading status, replacing the active or additional key from raw bytes, and removing either key.
 * Each operation declares SqlErrorDescription as its fault detail type, so WCF clients can receive
 * it in a typed fault. For an IUnknown COM interface, member order fixes the vtable layout, so
 * reordering or inserting members breaks existing COM callers.
 */
using System;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace Enterprise.Common.Licensing
{
    [Guid("3098320E-84F6-440B-A190-FCAA28A096B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    [ServiceContract(Name = "dummyForSpring", ConfigurationName = "dummyForSpring")]
    public interface ILicensingProvider
    {
        [OperationContract]
        [FaultContract(typeof(SqlErrorDescription), Name = "GetLicensingStatusInfo_dummyForSpring", Action="dummyForSpring")]
        LicensingStatusInfo GetLicensingStatusInfo();
    
        /// <summary>
        /// The two change operations return a LicenseOperationResult, while the two remove
        /// operations are void and report problems only by throwing or faulting.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SqlErrorDescription), Name = "ChangeActiveKey_dummyForSpring", Action = "dummyForSpring")]
        LicenseOperationResult ChangeActiveKey(byte[] key);
    
        [OperationContract]
        [FaultContract(typeof(SqlErrorDescription), Name = "ChangeAdditionalKey_dummyForSpring", Action = "dummyForSpring")]
        LicenseOperationResult ChangeAdditionalKey(byte[] key);
    
        [OperationContract]
        [FaultContract(typeof(SqlErrorDescription), Name = "RemoveActiveKey_dummyForSpring", Action = "dummyForSpring")]
        void RemoveActiveKey();

        [OperationContract]
        [FaultContract(typeof(SqlErrorDescription), Name = "RemoveAdditionalKey_dummyForSpring", Action ="dummyForSpring")]
        void RemoveAdditionalKey();
    }      
}
