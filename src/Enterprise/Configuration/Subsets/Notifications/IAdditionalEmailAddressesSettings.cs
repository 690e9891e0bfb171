/*
 * Switch for sending to extra addresses, plus the address text that goes with it.
 */
using Enterprise.Configuration.Subsets.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface IAdditionalEmailAddressesSettings
    {
        bool SendToAdditionalEmailAddresses { get; set; }

        /// <summary>
        /// The regex ^.+$ requires at least one character, and the attribute ties this check to
        /// SendToAdditionalEmailAddresses being true.
        /// </summary>
        [MustMatchRegexIfOtherPropertyMatches(RegularExpression = "^.+$", OtherPropertyName = "SendToAdditionalEmailAddresses", OtherPropertyValue = true, MessageTemplateResourceId = "Reports_EmptyAdditionalEmailAddresses")]
        string AdditionalEmailAddresses { get; set; }
    }
}
