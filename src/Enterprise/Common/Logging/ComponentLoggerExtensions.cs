/*
 * Gives component loggers shortcuts for each severity and for exception formatting, all ending in
 * the logger's Write(severity, message) through InternalWrite. Data is turned into text with
 * ToString, and exceptions are written together with the current stack trace.
 */
using System;

namespace Enterprise.Common.Logging
{
    public static class ComponentLoggerExtensions
    {
        public static void Write<T>(this IComponentLogger<T> logger, T eventItem)where T:struct
        {
            AdvancedGuard.CheckValuesNotNull(logger);
            // A typed event without a message is written with an empty string, so the event type
            // is the only content.
            logger.Write(string.Empty, eventItem);
        }

        public static void Write(this IComponentLogger source, EventSeverity severity, object data)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            InternalWrite(source, severity, data);
        }

        public static void WriteCritical(this IComponentLogger source, object data)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            InternalWrite(source, EventSeverity.Critical, data);
        }

        public static void WriteException(this IComponentLogger source, string message, Exception exception)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            // Example: message "Load failed" gives "Load failed", a newline, the exception text, a
            // newline, then the current stack trace.
            InternalWrite(source, EventSeverity.Error, message + Environment.NewLine + ConvertToString(exception));
        }

        public static void WriteException(this IComponentLogger source, Exception exception)
        {
            WriteException(source, EventSeverity.Error, exception);
        }

        public static void WriteException(this IComponentLogger source, EventSeverity severity, Exception exception)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            InternalWrite(source, severity, ConvertToString(exception));
        }

        public static void WriteError(this IComponentLogger source, object data)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            InternalWrite(source, EventSeverity.Error, data);
        }

        public static void WriteWarning(this IComponentLogger source, object data)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            InternalWrite(source, EventSeverity.Warning, data);
        }

        public static void WriteInformation(this IComponentLogger source, object data)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            InternalWrite(source, EventSeverity.Information, data);
        }

        public static void WriteVerbose(this IComponentLogger source, object data)
        {
            AdvancedGuard.CheckValuesNotNull(source);

            InternalWrite(source, EventSeverity.Verbose, data);
        }

        private static void InternalWrite(this IComponentLogger source, EventSeverity severity, object data)
        {
            // A null data object becomes the empty string instead of failing in ToString.
            source.Write(severity, data == null ? string.Empty : data.ToString());
        }

        private static string ConvertToString(Exception exception)
        {
            // Environment.StackTrace is the stack at the logging call. It is appended after the
            // exception's own text, which already carries the stack where the exception was
            // thrown.
            return exception + Environment.NewLine + Environment.StackTrace;
        }
    }
}
