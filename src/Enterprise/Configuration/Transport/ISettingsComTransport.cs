/*
 * Exposes settings transfer both as a WCF service contract and as an IUnknown-based COM interface
 * with a fixed Guid that COM clients bind to. Settings travel as strings keyed by a type name, the
 * text is marked SensitiveInformation in both directions, and failures are declared as
 * SqlErrorDescription faults.
 */
using System.Runtime.InteropServices;
using System.ServiceModel;
using Enterprise.Common;


namespace Enterprise.Configuration.Transport
{
	[ServiceContract]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("FA82138F-FECB-489B-89EE-183C8B01C61D")]
	public interface ISettingsComTransport
	{
		[OperationContract]
		[return: SensitiveInformation]
		[FaultContract(typeof(SqlErrorDescription))]
		string GetSerializedSettings(string settingsTypeName);

		[OperationContract]
		[FaultContract(typeof(SqlErrorDescription))]
		void SetSerializedSettings(string settingsTypeName,
			[SensitiveInformation] string serializedSettings);
	}
}
