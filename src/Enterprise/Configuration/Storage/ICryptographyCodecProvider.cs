using System;
using Enterprise.Configuration.Cryptography;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Gets instance of cryptography codec used for loading and saving of passwords from/to store.
    /// </summary>
    public interface ICryptographyCodecProvider
    {
        /// <summary>
        /// Gets instance of cryptography codec.
        /// </summary>
        /// <param name="subsetType">Type of subset whose password needs to be encoded/decoded.</param>
        ICryptographyCodec GetCodec(Type subsetType);
    }
}
