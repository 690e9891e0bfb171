using Configuration.SecurityForExchange.ScanExcludedItem;

namespace Common.UserScanExclusion
{
    /// <summary>
    /// Represents object that is able to produce special server users that
    /// need to be kept scanning excluded.
    /// </summary>
    public interface IMandatoryExcludedUserFactory
    {
        /// <summary>
        /// Creates mandatory scan excluded users.
        /// </summary>
        /// <param name="diasplayNameOrEmail">
        /// The display name or email, that would be used for user instantiation.
        /// </param>
        /// <returns>Desired user.</returns>
        IScanExcludedUser CreateExcludedUser( string diasplayNameOrEmail );
    }
}
