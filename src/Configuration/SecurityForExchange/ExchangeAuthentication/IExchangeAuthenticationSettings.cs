/*
 * Holds the account used to authenticate to Exchange; both fields are marked SensitiveInformation.
 */
using Enterprise.Common;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.ExchangeAuthentication
{
    public interface IExchangeAuthenticationSettings
    {
        [RegexValidator(Pattern = "^([.a-zA-Z0-9\\-_]{1,64})(\\\\|@)([.a-zA-Z0-9\\-_]{1,64})$|^$",
            MessageTemplateResourceId = "Common_NotAValidAccountName")]
        [SensitiveInformation]
        string Login { get; set; }

        [SensitiveInformation]
        string Password { get; set; }
    }
}
