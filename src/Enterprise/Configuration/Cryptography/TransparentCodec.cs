/*
 * A codec whose Encode and Decode both return their input unchanged, so text stays plain.
 */
namespace Enterprise.Configuration.Cryptography
{
	public sealed class TransparentCodec : ICryptographyCodec
	{
		public string Encode(string plainText)
		{
			return plainText;
		}

		public string Decode(string cypherText)
		{
			return cypherText;
		}
	}
}
