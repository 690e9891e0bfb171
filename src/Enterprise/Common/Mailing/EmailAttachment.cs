using System;

namespace Enterprise.Common.Mailing
{
    /// <summary>
    /// Represents one email atthacement.
    /// </summary>
    public class EmailAttachment : IEmailAttachment
    {
        /// <summary>
        /// The content is produced again on every GetContent call, so it is loaded only when needed
        /// and may differ between calls.
        /// </summary>
        private readonly Func<byte[]> _contentGetter;

        /// <summary>
        /// Creates an instance of the default email attachment.
        /// </summary>
        /// <param name="name">The name of the attachment.</param>
        /// <param name="contentGetter">The content of the email attachement.</param>
        /// <exception cref="ArgumentNullException">Thrown if name or contentGetter is null</exception>
        public EmailAttachment(string name, Func<byte[]> contentGetter)
        {
            Guard.CheckNotNull(name, "name");
            Guard.CheckNotNull(contentGetter, "contentGetter");

            Name = name;
            _contentGetter = contentGetter;
        }

        #region IEmailAttachment Implementation

        /// <summary>
        /// The name of the email attachement.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Returns the content of the email attachement.
        /// </summary>
        /// <returns>The content of an email attachement as bytes.</returns>
        public byte[] GetContent()
        {
            // Exceptions thrown by the getter reach the caller unchanged.
            return _contentGetter.Invoke();
        }

        #endregion
    }
}
