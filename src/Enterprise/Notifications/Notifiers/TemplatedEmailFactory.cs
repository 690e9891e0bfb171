/*
 * Turns an email template into a plain-text message. Every recipient is added to the To list in
 * array order. The subject and the body are each expanded separately with the same value provider
 * through the injected transformator.
 */
using Enterprise.Common;
using Enterprise.Common.Mailing;
using Enterprise.Notifications.Transformation;

namespace Enterprise.Notifications.Notifiers
{
  public sealed class TemplatedEmailFactory : ITemplatedEmailFactory
  {
    private readonly ITemplateTransformator _templateTransformator;

    public TemplatedEmailFactory(ITemplateTransformator templateTransformator)
    {
      _templateTransformator = Guard.GetNotNull(templateTransformator, "templateTransformator");
    }

    public IEmailMessage CreateMessage(EmailTemplate emailTemplate, string[] recepients, IEntityValueProvider valueProvider)
    {
      Guard.CheckNotNull(emailTemplate, "emailTemplate");
      Guard.CheckNotNull(recepients, "recepients");
      Guard.CheckNotNull(valueProvider, "valueProvider");

      var message = new EmailMessage();
      // An empty recipient array yields a message with no To recipients; nothing here rejects it.
      foreach (var recepient in recepients)
      {
        message.ToRecipients.Add(recepient);
      }
      message.Subject = _templateTransformator.Transform(emailTemplate.SubjectTemplate, valueProvider);
      message.Body = _templateTransformator.Transform(emailTemplate.BodyTemplate, valueProvider);
      // The body is always marked as plain text, whatever the template contains.
      message.BodyType = EmailMessageBodyType.Text;

      return message;
    }
  }
}
