/*
 * Passes DataProtectionScope.CurrentUser to CryptographyCodecBase, selecting the current-user data
 * protection scope for the shared codec logic.
 */
namespace Enterprise.Configuration.Cryptography
{
    using System.Security.Cryptography;

    public sealed class UserSpecificCryptographyCodec : CryptographyCodecBase
    {
        public UserSpecificCryptographyCodec()
            : base(DataProtectionScope.CurrentUser)
        {
        }
    }
}
