/*
 * Builds an email message from a template and a recipient array, with values supplied by the
 * entity value provider.
 */
using Enterprise.Common.Mailing;

namespace Enterprise.Notifications.Notifiers
{
	public interface ITemplatedEmailFactory
	{
		IEmailMessage CreateMessage(EmailTemplate emailTemplate, string[] recepients, 
            IEntityValueProvider valueProvider);
	}
}
