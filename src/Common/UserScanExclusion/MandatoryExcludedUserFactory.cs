/*
 * Creates an excluded-user object from one string, placing it in either the email field or the
 * display name field depending on its format.
 */
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Common;
using Enterprise.Configuration.Persistence;

namespace Common.UserScanExclusion
{
    public class MandatoryExcludedUserFactory : IMandatoryExcludedUserFactory
    {
        private readonly ISubsetTypeManager _subsetTypeManager;
        private readonly EmailFormatChecker _emailFormatChecker = new EmailFormatChecker();

        public MandatoryExcludedUserFactory(ISubsetTypeManager subsetTypeManager)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetTypeManager });
            _subsetTypeManager = subsetTypeManager;
        }

        public IScanExcludedUser CreateExcludedUser(string diasplayNameOrEmail)
        {
            var user = _subsetTypeManager.CreateObject<IScanExcludedUser>();

            // Exactly one field gets the input. Input that passes the email format check goes to
            // Email with an empty DisplayName; any other input, such as a plain name, goes to
            // DisplayName with an empty Email.
            if (_emailFormatChecker.IsCorrectEmailFormat(diasplayNameOrEmail))
            {
                user.DisplayName = string.Empty;
                user.Email = diasplayNameOrEmail;
            }
            else
            {
                user.DisplayName = diasplayNameOrEmail;
                user.Email = string.Empty;
            }

            return user;
        }
    }
}
