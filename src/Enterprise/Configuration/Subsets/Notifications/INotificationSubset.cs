/*
 * Notification channels: event log reporting, on by default, plus email to the administrator and
 * to additional addresses.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
	public interface INotificationSubset
	{
		[DefaultPropertyValue(true)]
		bool ReportToEventLog { get; set; }

		bool SendEmailToAdministrator { get; set; }

		bool SendEmailToAdditionalAddresses { get; set; }

		string AdditionalAddresses { get; set; }
	}
}
