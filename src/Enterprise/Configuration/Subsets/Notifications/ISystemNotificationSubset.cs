/*
 * Notification settings plus update issue and license issue alerts, both on by default.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
	public interface ISystemNotificationSubset : INotificationSubset
	{
		[DefaultPropertyValue(true)]
		bool NotifyAboutUpdateIssues { get; set; }

		[DefaultPropertyValue(true)]
		bool NotifyAboutLicenseIssues { get; set; }
	}
}
