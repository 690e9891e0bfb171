using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Enterprise.InfoCollector
{
	/// <summary>
	/// MMC's IMMCVersionInfo COM interface: the version of the Microsoft Management Console
	/// installed.
	/// </summary>
	[ComImport, Guid("A8D2C5FE-CDCB-4b9d-BDE5-A27343FF54BC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMmcVersionInfo
	{
		void GetMmcVersion(ref int majorVersion, ref int minorVersion);
	}

	/// <summary>
	/// MMC's MMCVersionInfo COM class.
	/// </summary>
	[ComImport, Guid("D6FEDB1D-CF21-4bd9-AF3B-C5468E9C6684"), ClassInterface(ClassInterfaceType.None)]
	public class MmcVersionInfo : IMmcVersionInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetMmcVersion(ref int majorVersion, ref int minorVersion);
	}
}
