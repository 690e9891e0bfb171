/*
 * Wraps a stream and forwards every read, write, seek, length and position call to it, but ignores
 * disposal. The wrapped stream therefore stays open when the wrapper is disposed or closed.
 */
using System.IO;

namespace Enterprise.Common
{
    public class NotDisposableStream : Stream
    {
        private readonly Stream _realStream;

        /// <summary>
        /// realStream is not checked for null, so a null one fails on the first forwarded call.
        /// </summary>
        public NotDisposableStream(Stream realStream)
        {
            _realStream = realStream;
        }

        public override void Flush()
        {
            _realStream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return _realStream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            _realStream.SetLength(value);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return _realStream.Read(buffer, offset, count);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _realStream.Write(buffer, offset, count);
        }

        public override bool CanRead
        {
            get { return _realStream.CanRead; }
        }

        public override bool CanSeek
        {
            get { return _realStream.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return _realStream.CanWrite; }
        }

        public override long Length
        {
            get { return _realStream.Length; }
        }

        public override long Position
        {
            get { return _realStream.Position; }
            set { _realStream.Position = value; }
        }

        /// <summary>
        /// Stream.Close and Dispose both end here. A reader or writer that closes the wrapper
        /// therefore leaves the inner stream usable, and its owner must still dispose it.
        /// </summary>
        protected override void Dispose(bool disposing) { }
    }
}
