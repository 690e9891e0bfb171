// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners.RollingFlatFileTraceListener:
// only its TallyKeepingFileStreamWriter, the file writer the project's rollers use.
using System.IO;
using System.Text;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public static class RollingFlatFileTraceListener
    {
        /// <summary>
        /// A file writer that keeps the count of bytes written through it (Tally), starting from
        /// the file's length when opened.
        /// </summary>
        public sealed class TallyKeepingFileStreamWriter : StreamWriter
        {
            private readonly Encoding _encoding;

            public TallyKeepingFileStreamWriter(FileStream stream, Encoding encoding)
                : base(stream, encoding)
            {
                _encoding = encoding;
                Tally = stream.Length;
            }

            public long Tally { get; private set; }

            public override void Write(char value)
            {
                base.Write(value);
                Tally += _encoding.GetByteCount(new[] { value });
            }

            public override void Write(char[] buffer, int index, int count)
            {
                base.Write(buffer, index, count);
                Tally += _encoding.GetByteCount(buffer, index, count);
            }

            public override void Write(char[] buffer)
            {
                if (buffer != null)
                {
                    Write(buffer, 0, buffer.Length);
                }
            }

            public override void Write(string value)
            {
                base.Write(value);
                if (value != null)
                {
                    Tally += _encoding.GetByteCount(value);
                }
            }

            public override void WriteLine(string value)
            {
                Write(value);
                Write(CoreNewLine);
            }
        }
    }
}
