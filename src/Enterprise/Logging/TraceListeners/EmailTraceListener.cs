using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Common.Mailing;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;


namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// A trace listener sending email whenever a log entry is written.
    /// </summary>
    public sealed class EmailTraceListener : TraceListener
    {
        private StringWriter _writer;
        private readonly IEmailSender _emailSender;
        private readonly IComponentLogger _logger;
        private readonly ILogFormatter _subjectFormatter;
        private readonly ILogFormatter _bodyFormatter;

        private IEnumerable<string> _toRecipients;

        /// <summary>
        /// Construct a new instance of the <see cref="EmailTraceListener"/> class.
        /// </summary>
        /// <param name="emailSender">An email sender.</param>
        /// <param name="logger">A logger to log to.</param>
        /// <param name="subjectFormatter">A formatter for a message subject.</param>
        /// <param name="bodyFormatter">A formatter for a message body.</param>
        public EmailTraceListener(IEmailSender emailSender, IComponentLogger logger, ILogFormatter subjectFormatter, ILogFormatter bodyFormatter)
        {
            AdvancedGuard.CheckValuesNotNull(new { emailSender, logger });

            _emailSender = emailSender;
            _logger = logger;
            _subjectFormatter = subjectFormatter;
            _bodyFormatter = bodyFormatter;
        }

        /// <summary>
        /// Construct a new instance of the <see cref="EmailTraceListener"/> class.
        /// </summary>
        /// <param name="emailSender">An email sender.</param>
        /// <param name="logger">A logger to log to.</param>
        public EmailTraceListener(IEmailSender emailSender, IComponentLogger logger)
            : this(emailSender, logger, null, null)
        {
        }

        /// <summary>
        /// Get or set an Email addresses of recipients all email should be send to.
        /// </summary>
        /// <value>A sequence of string each of which represents an email address.</value>
        public IEnumerable<string> ToRecipients
        {
            get
            {
                return _toRecipients;
            }
            set
            {
                value.CheckNotNull("ToRecipients");
                // The recipients are copied into a read-only list, so later changes to the
                // caller's sequence do not alter them.
                _toRecipients = new List<string>(value).AsReadOnly();
            }
        }

        /// <summary>
        /// Writes a message without category name or timestamp. Not supported by the <see cref="EmailTraceListener"/> class.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void Write(string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes a message followed by a line terminator without a category name or timestamp. Not supported by the <see cref="EmailTraceListener"/> class.
        /// </summary>
        /// <param name="message">Message to write.</param>
        public override void WriteLine(string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes based on a log entry
        /// </summary>
        /// <param name="data">log entry</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            try
            {
                // The filter sees only the data object; the message and args are passed as null.
                if (Filter == null || Filter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null))
                {
                    // The buffer is created for each entry and dropped after it is read, so each
                    // mail body holds one entry.
                    TryCreateWriter();
                    _writer.WriteLine(GetFormattedText(_bodyFormatter, data));

                    var message = new EmailMessage();

                    // An exception anywhere in this block, including here, is caught below and
                    // logged instead of being raised into the logging pipeline.
                    message.ToRecipients.AddRange(ToRecipients);
                    message.Subject = GetFormattedText(_subjectFormatter, data);
                    message.Body = _writer.GetStringBuilder().ToString();

                    _writer.Dispose();
                    _writer = null;

                    // The send is asynchronous; the callback only ends the pending operation.
                    _emailSender.BeginSendMessage(message, asyncResult => _emailSender.EndSendMessage(asyncResult), null);
                }
            }
            catch (Exception exception)
            {
                // A failure to mail is reported to the component logger, so tracing callers never
                // see it.
                _logger.Write(EventSeverity.Error, exception.ToString());
            }
        }

        /// <summary>
        /// Flush the log.
        /// </summary>
        public override void Flush()
        {
            if (_writer != null)
            {
                _writer.Flush();
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && _writer != null)
            {
                _writer.Dispose();
            }
        }

        private void TryCreateWriter()
        {
            if (_writer == null)
            {
                _writer = new StringWriter();
            }
        }

        private static string GetFormattedText(ILogFormatter formatter, object data)
        {
            var logEntry = data as LogEntry;

            if (logEntry != null && formatter != null)
            {
                return formatter.Format(logEntry);
            }

            // Data that is not a LogEntry, or any entry when no formatter is set, falls back to
            // ToString.
            return data.ToString();
        }
    }
}
