/*
 * Fills a blank notification list subset with its default settings. The three e-mail protection
 * notification subsets (infected, protected and corrupted objects) all get the same defaults from
 * one helper, and the system notification subset gets its own defaults.
 */
using Enterprise.Common;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Notifications
{
	public sealed class NotificationListSubsetDefaultValuesProvider : SubsetBuilderBase<INotificationListSubset>
	{
		protected override void BuildCode(INotificationListSubset blankInstance)
		{
			Guard.CheckNotNull(blankInstance, "blankInstance");

			SetDefaultValuesForEmailProtectionNotification(blankInstance.InfectedObjectNotificationSubset);
			SetDefaultValuesForEmailProtectionNotification(blankInstance.ProtectedObjectNotificationSubset);
			SetDefaultValuesForEmailProtectionNotification(blankInstance.CorruptedObjectNotificationSubset);

			// Unlike the object notifications, system notifications e-mail the administrator by
			// default. Additional addresses stay off, and event log reporting stays on.
			blankInstance.SystemNotificationSubset.NotifyAboutLicenseIssues = true;
			blankInstance.SystemNotificationSubset.NotifyAboutUpdateIssues = true;
			blankInstance.SystemNotificationSubset.SendEmailToAdministrator = true;
			blankInstance.SystemNotificationSubset.SendEmailToAdditionalAddresses = false;
		    blankInstance.SystemNotificationSubset.ReportToEventLog = true;
		}

		private static void SetDefaultValuesForEmailProtectionNotification(
			IEmailProtectionNotificationSubset subset)
		{
			// No e-mail goes to anyone by default for these events; only the event log entry is
			// enabled.
			subset.SendEmailToAdministrator = false;
			subset.SendEmailToRecipients = false;
			subset.SendEmailToSender = false;
			subset.SendEmailToAdditionalAddresses = false;
			subset.ReportToEventLog = true;
		}
	}
}
