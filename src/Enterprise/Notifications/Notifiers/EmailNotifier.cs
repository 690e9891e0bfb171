/*
 * Sends one templated email per notification. The injected factory builds the message from the
 * template, an array copy of the recipient list and the caller's value provider. The sender then
 * dispatches it asynchronously.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Mailing;

namespace Enterprise.Notifications.Notifiers
{
  public sealed class EmailNotifier : INotifier
  {
    private readonly ITemplatedEmailFactory _emailFactory;
    private readonly IEmailSender _emailSender;
    private readonly EmailTemplate _emailTemplate;
    private readonly IList<string> _recepients;

    public EmailNotifier(ITemplatedEmailFactory emailFactory, IEmailSender emailSender, EmailTemplate emailTemplate, IList<string> recepients)
    {
      _emailFactory = Guard.GetNotNull(emailFactory, "emailFactory");
      _emailSender = Guard.GetNotNull(emailSender, "emailSender");
      _emailTemplate = Guard.GetNotNull(emailTemplate, "emailTemplate");
      _recepients = Guard.GetNotNull(recepients, "recepients");
    }

    public void Notify(IEntityValueProvider valueProvider)
    {
      Guard.CheckNotNull(valueProvider, "valueProvider");

      // ToArray copies the recipients, so later changes to the list do not alter a message already
      // built.
      var emailMessage = _emailFactory.CreateMessage(_emailTemplate, _recepients.ToArray(), valueProvider);

      // Starts the send and returns at once; the callback only completes the call with
      // EndSendMessage, and no state object is passed.
      _emailSender.BeginSendMessage(emailMessage, result => _emailSender.EndSendMessage(result), null);
    }
  }
}
