/*
 * Prints each message to the console, ignoring severity, category and event id; disposing does
 * nothing.
 */
using System;
using Enterprise.Common.Logging;

namespace Enterprise.Logging {
    public sealed class ConsoleLogger : IDisposableLogger {
        public void Write(string message, EventSeverity eventSeverity, string category, int eventId) {
            Console.WriteLine(message);
        }

        public void Dispose() {
        }
    }
}
