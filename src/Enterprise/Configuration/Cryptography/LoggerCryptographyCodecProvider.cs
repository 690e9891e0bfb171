/*
 * Codec provider for log output: types without sensitive information pass through the transparent
 * codec, while values of sensitive types are replaced by a fixed marker in both directions, so the
 * original text is never recovered.
 */
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Cryptography
{
	public class LoggerCryptographyCodecProvider : CryptographyCodecProvider
	{
		public LoggerCryptographyCodecProvider()
			: base(new TransparentCodec(), new AllErasingCryptograhyCodec())
		{
		}

		private class AllErasingCryptograhyCodec : ICryptographyCodec
		{
			private const string SensitiveInformation = "#sensitive information#";

			public string Encode(string plainText)
			{
				return SensitiveInformation;
			}

			public string Decode(string cypherText)
			{
				return SensitiveInformation;
			}
		}
	}
}
