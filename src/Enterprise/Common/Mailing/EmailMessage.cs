/*
 * Mutable email data holder in which subject, body, sender and body type are plain settable
 * properties. The recipient and attachment lists are created empty in the constructor and can be
 * filled but not replaced. ToString gives a culture-independent one-line summary for logs.
 */
using System.Collections.Generic;
using System.Globalization;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Mailing
{
    public sealed class EmailMessage : IEmailMessage
    {
        public EmailMessage()
        {
            ToRecipients = new List<string>();
            CcRecipients = new List<string>();
            // Because the setters are private and set here, the lists are never null, and callers
            // can Add to them right after construction.
            Attachments = new List<IEmailAttachment>();
        }

        #region ISimpleMessage Members

        /// <see cref="Enterprise.Common.Mailing.IEmailMessage.Subject"/>
        public string Subject { get; set; }

        /// <see cref="Enterprise.Common.Mailing.IEmailMessage.Body"/>
        public string Body { get; set; }

        /// <see cref="Enterprise.Common.Mailing.IEmailMessage.Sender"/>
        public string Sender { get; set; }

        /// <see cref="Enterprise.Common.Mailing.IEmailMessage.ToRecipients"/>
        public IList<string> ToRecipients { get; private set; }

        /// <see cref="Enterprise.Common.Mailing.IEmailMessage.CcRecipients"/>
        public IList<string> CcRecipients { get; private set; }

        /// <see cref="Enterprise.Common.Mailing.IEmailMessage.Attachments"/>
        public IList<IEmailAttachment> Attachments { get; private set; }

        /// <see cref="Enterprise.Common.Mailing.IEmailMessage.BodyType"/>
        public EmailMessageBodyType BodyType { get; set; }

        #endregion

        public override string ToString()
        {
            // A null Subject prints as #NULL#, and recipients are joined with commas, so two
            // recipients a and b give To=a,b. Body, Sender and attachments are left out of the
            // summary.
            return string.Format(CultureInfo.InvariantCulture,
                "EmailMessage(Subject={0}, To={1}, Cc={2}, BodyType={3})",
                new object[]
                    {
                        Subject ?? "#NULL#",
                        ToRecipients.JoinToString(","),
                        CcRecipients.JoinToString(","),
                        BodyType
                    }
                );
        }
    }
}
