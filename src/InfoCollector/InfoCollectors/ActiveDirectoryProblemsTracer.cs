/*
 * Captures Trace output written while an instance is alive and exposes it as a "log" info aspect.
 * The constructor adds a listener writing to a private MemoryStream to the global Trace.Listeners.
 * Size and ToStream flush Trace and copy the buffer. ToStream disposes the instance first, so
 * capture stops once the content is taken.
 */
using System;
using System.Diagnostics;
using System.IO;
using Enterprise.Common;
using Enterprise.InfoCollector;

namespace InfoCollector.InfoCollectors
{
    /// <summary>
    /// Можно использовать. Т.к. это IDisposable класс - обязательно юзать через using или явный Dispose
    /// </summary>
    public sealed class ActiveDirectoryProblemsTracer : IInfoAspect, IDisposable
    {
        readonly TextWriterTraceListener _memoryTracer;
        readonly MemoryStream _stream = new MemoryStream();

        public ActiveDirectoryProblemsTracer()
        {
            _memoryTracer = new TextWriterTraceListener(_stream);
            Trace.Listeners.Add(_memoryTracer);
        }

        public string Name
        {
            get { return "Config Fetching History And Problems"; }
        }

        public long Size
        {
            // Each read flushes every Trace listener and copies the whole buffer to measure it.
            get { return TraceBytes.Length; }
        }

        public string DataType
        {
            get { return "log"; }
        }

        public DateTime ModificationTime
        {
            // Reports the time of the read, not the time of the last trace write.
            get { return DateTime.Now; }
        }

        public Stream ToStream()
        {
            // Disposing first unregisters the listener, and Close flushes its writer into the
            // stream; MemoryStream.ToArray still returns the contents after the stream is closed.
            Dispose();
            return new MemoryStream(TraceBytes);
        }

        private byte[] TraceBytes { get { Trace.Flush(); return _stream.ToArray(); }}

        public void Dispose()
        {
            // The check lets a second Dispose, for example from a using block after ToStream, skip
            // the removal.
            if (Trace.Listeners.Contains(_memoryTracer))
            {
                Trace.Listeners.Remove(_memoryTracer);
            }
            _memoryTracer.Close();
            _stream.Dispose();
        }
    }
}
