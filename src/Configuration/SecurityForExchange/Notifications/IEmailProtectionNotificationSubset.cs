/*
 * Extends the base notification settings with two switches, both on by default, for notifying the
 * message sender and its recipients.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Notifications;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface IEmailProtectionNotificationSubset : INotificationSubset
    {
        [DefaultPropertyValue(true)]
        bool SendEmailToSender { get; set; }

        [DefaultPropertyValue(true)]
        bool SendEmailToRecipients { get; set; }
    }
}
