using System;

namespace Enterprise.Configuration.Cryptography
{
    /// <summary>
    /// Encoder and decoder stubs.
    /// </summary>
    public sealed class NotSupportedCodec : ICryptographyCodec
    {
        /// <summary>
        /// Encodes input string.
        /// </summary>
        /// <param name="plainText">Input text line.</param>
        /// <returns>Encoded text.</returns>
        /// <exception cref="NotSupportedException">Any invocation of this method throws <see cref="NotSupportedException"/> exception. <see cref="NotSupportedCodec"/> serves as proxy-stub in configuration-related components.</exception>
        public string Encode(string plainText)
        {
            // Always throws, so any configuration path that reaches encryption fails loudly
            // instead of storing unencrypted text.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Decodes encoded string.
        /// </summary>
        /// <param name="cypherText">Encoded text.</param>
        /// <returns>Decoded string.</returns>
        /// <exception cref="NotSupportedException">Any invocation of this method throws <see cref="NotSupportedException"/> exception. <see cref="NotSupportedCodec"/> serves as proxy-stub in configuration-related components.</exception>
        public string Decode(string cypherText)
        {
            // Always throws, for the same reason as Encode.
            throw new NotSupportedException();
        }
    }
}
