/*
 * Codec whose protected text can be decoded by any user on the same machine, but not on another
 * machine.
 */
using System.Security.Cryptography;

namespace Enterprise.Configuration.Cryptography
{
	public sealed class LocalMachineSpecificCryptographyCodec : CryptographyCodecBase
	{
		public LocalMachineSpecificCryptographyCodec()
			: base(DataProtectionScope.LocalMachine)
		{
		}
	}
}
