/*
 * Builds a composite notifier from a notification configuration subset. The product log notifier
 * is always first. The shared event log notifier follows only when the subset asks for it, and an
 * email notifier comes last only when the collected recipient list is non-empty. The result is a
 * NotifierAggregator that calls them in that order.
 */
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Mailing;
using Enterprise.Configuration.Subsets.Notifications;

namespace Enterprise.Notifications.Notifiers
{
  public sealed class NotifierFactory
  {
    private readonly ITemplatedEmailFactory _emailFactory;
    private readonly IEmailSender _emailSender;
    private readonly EmailTemplate _emailTemplate;

    private readonly EventLogNotifier _eventLogNotifier;
    private readonly INotifier _productLogNotifier;

    public NotifierFactory(ITemplatedEmailFactory emailFactory, IEmailSender emailSender, EmailTemplate emailTemplate, EventLogNotifier eventLogNotifier, INotifier productLogNotifier)
    {
      _emailFactory = Guard.GetNotNull(emailFactory, "emailFactory");
      _emailSender = Guard.GetNotNull(emailSender, "emailSender");
      _emailTemplate = Guard.GetNotNull(emailTemplate, "emailTemplate");

      _eventLogNotifier = Guard.GetNotNull(eventLogNotifier, "eventLogNotifier");
      _productLogNotifier = Guard.GetNotNull(productLogNotifier, "productLogNotifier");
    }

    public INotifier CreateNotifier(INotificationSubset subset, IEnumerable<string> additionalRecipients, string administratorEmail)
    {
      Guard.CheckNotNull(subset, "subset");
      Guard.CheckNotNull(additionalRecipients, "additionalRecipients");

      var notifiers = new List<INotifier>
                        {
                          _productLogNotifier
                        };

      if (subset.ReportToEventLog)
      {
        notifiers.Add(_eventLogNotifier);
      }

      // Caller's recipients come first and are copied into a new list, so adding to it leaves the
      // caller's sequence unchanged.
      var email = new List<string>(additionalRecipients);
      if (subset.SendEmailToAdditionalAddresses)
      {
        // The configured address string is split into separate recipients and appended after the
        // caller's ones.
        email.AddRange(EmailHelper.SplitRecipients(subset.AdditionalAddresses));
      }

      // A null or empty administrator address is skipped even when the subset asks to mail the
      // administrator.
      if (subset.SendEmailToAdministrator && !string.IsNullOrEmpty(administratorEmail))
      {
        email.Add(administratorEmail);
      }

      // Example: no additional recipients, additional addresses off and no administrator address
      // leave Count at 0, so no email notifier is added.
      if (email.Count > 0)
      {
        notifiers.Add(new EmailNotifier(_emailFactory, _emailSender, _emailTemplate, email));
      }

      return new NotifierAggregator(notifiers.ToArray());
    }
  }
}
