/*
 * Writes component messages straight to the console, ignoring severity and reporting an empty
 * component id; the generic version appends the event type, e.g. "Started : Start", and writes it
 * as Verbose.
 */
using System;
using Enterprise.Common.Logging;

namespace Enterprise.Logging {
	public class ConsoleComponentLogger : IComponentIdAwareComponentLogger {
		public void Write(EventSeverity severity, string eventMessage) {
			Console.WriteLine(eventMessage);
		}

		public string ComponentId { 
			get { return string.Empty; }
		}
	}

	public sealed class ConsoleComponentLogger<T> : ConsoleComponentLogger, IComponentLogger<T> where T : struct {
		public void Write(string eventMessage, T eventType) {
			Write(EventSeverity.Verbose, string.Format("{0} : {1}", eventMessage, eventType));
		}
	}
}
