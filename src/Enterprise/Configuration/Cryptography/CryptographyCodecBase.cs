/*
 * Turns strings into Base64 text protected with Windows DPAPI, and back again. Encode takes the
 * UTF-16 bytes, protects them with no extra entropy in the scope chosen by the subclass, and
 * Base64-encodes the result; Decode reverses each step.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using Enterprise.Common;

namespace Enterprise.Configuration.Cryptography
{
	public abstract class CryptographyCodecBase : ICryptographyCodec
	{
		private readonly DataProtectionScope _dataProtectionScope;

		protected CryptographyCodecBase(DataProtectionScope dataProtectionScope)
		{
			_dataProtectionScope = dataProtectionScope;
		}

		public string Encode(string plainText)
		{
			AdvancedGuard.CheckValuesNotNull(new {plainText});

			return Convert.ToBase64String(this.Protect(Encoding.Unicode.GetBytes(plainText)));
		}

		public string Decode(string cypherText)
		{
			AdvancedGuard.CheckValuesNotNull(new {cypherText});

			// Throws FormatException for text that is not Base64, and CryptographicException if
			// the data cannot be unprotected under this scope.
			return Encoding.Unicode.GetString(Unprotect(Convert.FromBase64String(cypherText)));
		}

		private byte[] Protect(byte[] data)
		{
			return ProtectedData.Protect(data, null, _dataProtectionScope);
		}

		private byte[] Unprotect(byte[] data)
		{
			return ProtectedData.Unprotect(data, null, _dataProtectionScope);
		}
	}
}
