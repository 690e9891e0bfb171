/*
 * Adds sending to the administrator, on by default, to the extra address settings.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface IEmailSendingSettings : IAdditionalEmailAddressesSettings
    {
        [DefaultPropertyValue(true)]
        bool SendToAdministrator { get; set; }
    }
}
