/*
 * Trace listener that collects LogEntry records into an entries grouper instead of writing them
 * directly. TraceData applies the listener's filter, requires the data to be a LogEntry and adds
 * it to the grouper. The grouper is built from the factory with ProcessLogTask as its callback and
 * decides when entries come back; each returned entry is then forwarded to the wrapped listener.
 * Plain Write and WriteLine calls are rejected.
 */
using System;
using System.Diagnostics;

using Enterprise.Common;
using Enterprise.Common.Handlers;
using Enterprise.Common.Logging;
using Enterprise.Common.MessageProcessing;
using Enterprise.Common.Patterns;
using Enterprise.Logging.Aggregation;

using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Enterprise.Logging.TraceListeners
{
    public class TraceListenerAggregatingDecorator : TraceListener   
    {
        private readonly TraceListener _decoratedListener;
        private readonly IEntriesGrouper<LogEntry> _entriesGrouper;

        public TraceListenerAggregatingDecorator(
            TraceListener                         decoratedListener, 
            IEntriesGrouperFactory<LogEntry>      entriesGrouperFactory)
        {
            AdvancedGuard.CheckValuesNotNull(
                decoratedListener, 
                entriesGrouperFactory);

            _decoratedListener = decoratedListener;


            // Passing ProcessLogTask here is the only link from the grouper to the wrapped
            // listener; a factory that returns null is reported as ContractViolationException.
            _entriesGrouper = 
                Guard.GetNotNull(entriesGrouperFactory.CreateEntriesGrouper(ProcessLogTask),
                    () => new ContractViolationException("entriesGrouperFactory.CreateEntriesGrouper() returned null"));
        }

        public override void Write(string message)
        {
            // Send-only implementation

            throw new NotSupportedException();
        }

        public override void WriteLine(string message)
        {
            // Send-only implementation

            throw new NotSupportedException();
        }

        public override void TraceData(
            TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            if (!TraceFilterUtilities.ShouldTrace(
                Filter, 
                eventCache, 
                source, 
                eventType, 
                id, 
                data))
            {
                return;
            }

            // Data that passes the filter but is not a LogEntry throws NotSupportedException
            // instead of being dropped.
            var logEntry = 
                Guard.GetNotNull(
                    data as LogEntry, 
                    () => new NotSupportedException("Only writing LogEntry instances is supported"));


            _entriesGrouper.Add(logEntry);
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // On a finalizer call the managed members are left alone; only an explicit Dispose
            // releases the wrapped listener and the grouper.
            if (!disposing)
            {
                return;
            }

            _decoratedListener.Dispose();
            _entriesGrouper.Dispose();
        }


        private void ProcessLogTask(LogEntry logEntry)
        {
            AdvancedGuard.CheckValuesNotNull(
                logEntry);

            // Null eventCache is acceptable in console listeners and such, ignore FXCop

            _decoratedListener.TraceData(null, null, logEntry.Severity, logEntry.EventId, logEntry);
        }
    }
}
