namespace Enterprise.Configuration.Cryptography
{
    /// <summary>
    /// Cryptography codec.
    /// </summary>
    public interface ICryptographyCodec
    {
        /// <summary>
        /// Encodes plain text into cipher text using codec concrete implementation.
        /// </summary>
        /// <param name="plainText">Text to encode.</param>
        /// <returns>Encoded text.</returns>
        string Encode(string plainText);

        /// <summary>
        /// Decodes cipher text using codec concrete implementation.
        /// </summary>
        /// <param name="cypherText">Cipher text.</param>
        /// <returns>Decoded text.</returns>
        string Decode(string cypherText);
    }
}
