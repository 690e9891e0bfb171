/*
 * Models an e-mail message with subject, body, sender, recipient and attachment lists and a body
 * type, and declares a sender for such messages or raw MIME bytes. Each kind of sending comes in a
 * blocking form and in the Begin/End asynchronous pattern, where the End call takes the
 * IAsyncResult its Begin call returned.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Mailing
{
    public interface IEmailAttachment
    {
        string Name { get; }
        byte[] GetContent();
    }

    public interface IEmailMessage
    {
        string Subject { get; set; }
        string Body { get; set; }
        string Sender { get; set; }
        /// <summary>
        /// Recipient and attachment lists have no setter, so callers add to the returned lists
        /// instead of assigning new ones.
        /// </summary>
        IList<string> ToRecipients { get; }
        IList<string> CcRecipients { get; }
        IList<IEmailAttachment> Attachments { get; }
        EmailMessageBodyType BodyType { get; set; }
    }

    public interface IEmailSender
    {
        void SendMessage(IEmailMessage message);

        IAsyncResult BeginSendMessage(IEmailMessage message, AsyncCallback callback, object state);

        void EndSendMessage(IAsyncResult asyncResult);

        void SendMime(byte[] mimeContent);

        IAsyncResult BeginSendMime(byte[] mimeContent, AsyncCallback callback, object state);

        void EndSendMime(IAsyncResult asyncResult);
    }
}
