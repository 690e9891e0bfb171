using System;
using System.Diagnostics;

namespace Enterprise.Common.Logging
{
    /// <summary>
    /// A special logger, which logs messages in a fall-back context.
    /// </summary>
    public sealed class StartupEmergencyLogger : IComponentLogger
    {
        /// <summary>
        /// "." tells EventLog to use the local computer.
        /// </summary>
        private const string LocalMachineName = ".";

        private readonly EventLog _eventLog;
        private readonly string _category;

        /// <summary>
        /// Initializes a new instance of the <see cref="StartupEmergencyLogger"/> class.
        /// </summary>
        /// <param name="category">The category of the message</param>
        /// <param name="eventLogCategory">The event log category.</param>
        /// <param name="serviceName">Name of the application.</param>
        /// <exception cref="ArgumentNullException">Thrown if any arguments is null</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if appName or eventCategory is empty or greater than 8 * 1024</exception>
        public StartupEmergencyLogger(string category, string eventLogCategory, string serviceName)
        {
            Guard.CheckNotEmpty(category, "category");
            Guard.CheckNotEmpty(eventLogCategory, "eventLogCategory");
            Guard.CheckNotEmpty(serviceName, "serviceName");

            _category = category;
            _eventLog = new EventLog(eventLogCategory, LocalMachineName, serviceName);
        }

        #region IComponentLogger Implementation

        /// <summary>
        /// Verbose messages are dropped before the message is checked, so an empty Verbose message
        /// does not throw.
        /// </summary>
        public void Write(EventSeverity severity, string eventMessage)
        {
            if (severity == EventSeverity.Verbose) return;
            Guard.CheckNotEmpty(eventMessage, "eventMessage");
            // The category is written on its own first line because this logger has no separate
            // category field.
            _eventLog.WriteMessage(_category + Environment.NewLine + eventMessage, severity);
        }

        /// <summary>
        /// Exceptions are always logged as Critical, which appears as an Error entry, and include
        /// the full ToString output with the stack trace.
        /// </summary>
        public void Write(Exception exception)
        {
            AdvancedGuard.CheckValuesNotNull(exception);
            Write(EventSeverity.Critical, exception.ToString());
        }

        public void Dispose()
        {
            _eventLog.Dispose();
        }

        #endregion
    }
}
