/*
 * Builds a multipart/mixed MIME message as a lazy sequence of lines without line terminators: a
 * header prologue, one text/html part holding Body, one base64 part per attachment, then the
 * closing boundary. Each entry in Attachments pairs a file name with a getter for its bytes. A
 * getter is called only when enumeration reaches that attachment, and is called again on every new
 * enumeration. Body and Attachments are read during enumeration, so changes made before
 * enumerating are seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Mailing
{
    public class MimeWriter
    {
        const int DefaultBase64LineLength = 76;
        /// <summary>
        /// Every part shares this fixed boundary. BoundaryLine opens each part, and BoundaryLine
        /// plus "--" closes the message.
        /// </summary>
        const string UniqueBoundary = "----=_NextPart_000_0000_01C91D77.93BD9A00";
        const string BoundaryLine = "--" + UniqueBoundary;

        public MimeWriter()
        {
            Attachments = new List<KeyValuePair<string, Func<byte[]>>>();
        }

        public string Body { get; set; }
        public IList<KeyValuePair<string, Func<byte[]>>> Attachments { get; private set; }

        public IEnumerable<string> GetMimeStrings(int base64LineLength)
        {
            // Only this check runs eagerly; everything else is deferred until the result is
            // enumerated.
            Guard.CheckTrue(base64LineLength > 0, "Base64 line length should be positive for Mime encoding.");

            return BuildMimeSections(base64LineLength);
        }

        public IEnumerable<string> GetMimeStrings()
        {
            return GetMimeStrings(DefaultBase64LineLength);
        }

        static IEnumerable<string> BuildPrologue()
        {
            yield return "MIME-Version: 1.0";
            yield return "Content-Type: multipart/mixed; boundary=" + UniqueBoundary;
            yield return string.Empty;
            yield return "This is a multi-part message in MIME format.";
        }

        static IEnumerable<string> BuildAttachment(string name, Func<byte[]> contentGetter, int base64LineLength)
        {
            Guard.CheckNotNull(name, "attachment");
            Guard.CheckNotNull(contentGetter, "contentGetter");

            // contentGetter runs here, when SelectMany reaches this attachment. A null array from
            // it fails in Convert.ToBase64String.
            return BuildAttachmentPrologue(name).Concat(BuildAttachmentBody(contentGetter(), base64LineLength));
        }

        static IEnumerable<string> BuildAttachmentPrologue(string name)
        {
            yield return BoundaryLine;
            yield return "Content-Type: application/octet-stream; file=" + name;
            yield return "Content-Transfer-Encoding: base64";
            yield return "Content-Disposition: attachment; filename=" + name;
            yield return string.Empty;
        }

        static IEnumerable<string> BuildAttachmentBody(byte[] content, int base64LineLength)
        {
            var encodedContent = Convert.ToBase64String(content);
            int start = 0;
            // Cuts the base64 text into lines of base64LineLength characters, with a shorter last
            // line. For example, 100 bytes give 136 characters, split into 76 and 60 at the
            // default. Empty content yields only the trailing empty line.
            while (start < encodedContent.Length)
            {
                var length = Math.Min(base64LineLength, encodedContent.Length - start);
                yield return encodedContent.Substring(start, length);
                start += length;
            }

            yield return string.Empty;
        }

        static IEnumerable<string> BuildEpilogue()
        {
            yield return BoundaryLine + "--";
            yield return ".";
            yield return string.Empty;
            yield return string.Empty;
        }

        IEnumerable<string> BuildMimeSections(int base64LineLength)
        {
            return BuildPrologue().Concat(BuildBody()).Concat(BuildAttachments(base64LineLength)).Concat(BuildEpilogue());
        }

        IEnumerable<string> BuildBody()
        {
            yield return BoundaryLine;
            yield return "Content-Type: text/html";
            yield return "Content-Transfer-Encoding: 7Bit";
            yield return string.Empty;
            // A null Body gives an empty part. The text is one element, so any line breaks inside
            // it stay within that single string.
            yield return Body ?? string.Empty;
            yield return string.Empty;
        }

        IEnumerable<string> BuildAttachments(int base64LineLength)
        {
            return Attachments.SelectMany(attachment => BuildAttachment(attachment.Key, attachment.Value, base64LineLength));
        }
    }
}
