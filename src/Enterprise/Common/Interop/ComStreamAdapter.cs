/*
 * Bridges COM IStream and .NET Stream: extension methods give IStream a managed-style Write and
 * Seek, and ComStreamToStreamAdapter exposes an IStream as a Stream. Where the COM side returns a
 * value through a pointer, a small CoTaskMem block is allocated, its address is passed in, the
 * value is read back with Marshal, and the block is freed when the SafeHandle is disposed. The
 * adapter records whether it has written, so Flush commits only after writes, and Dispose flushes
 * and releases the COM object only when the adapter owns it.
 */
namespace Enterprise.Common.Interop
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    public static class ComStreamExtension
    {
        public static void Write(this IStream stream, byte[] buffer, uint count, out uint bytesWritten)
        {
            Guard.CheckNotNull(stream, "stream");
            // The COM Write reports its count through a pointer, so a 4-byte block is allocated
            // for it and freed by the using block.
            using (SafeCoAllocatedMemoryHandle bytesWrittenPtr = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof(int))))
            {
                stream.Write(buffer, count, bytesWrittenPtr.DangerousGetHandle());
                bytesWritten = (uint)Marshal.ReadInt32(bytesWrittenPtr.DangerousGetHandle());
            }
        }

        public static long Seek(this IStream stream, long offset, SeekOrigin origin)
        {
            Guard.CheckNotNull(stream, "stream");
            long newPosition;
            // SeekOrigin values pass straight through as the COM origin, since Begin, Current and
            // End are 0, 1 and 2 in both.
            Seek(stream, offset, (uint)origin, out newPosition);
            return newPosition;
        }

        public static void Seek(this IStream stream, long offset, uint origin, out long newPosition)
        {
            Guard.CheckNotNull(stream, "stream");
            using (SafeCoAllocatedMemoryHandle newPositionPtr = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof(long))))
            {
                stream.Seek(offset, origin, newPositionPtr.DangerousGetHandle());
                newPosition = Marshal.ReadInt64(newPositionPtr.DangerousGetHandle());
            }
        }

        public static void SetStreamToProcessingSuitableState(this IStream stream)
        {
            AdvancedGuard.CheckValuesNotNull(new {stream});

            // Rewinds to position 0 so a consumer reads the stream from its start.
            Seek(stream, 0, SeekOrigin.Begin);
        }
    }

    /// <summary>
    /// Presents an IStream as a Stream; CanSeek reports true without asking the COM stream.
    /// </summary>
    public class ComStreamToStreamAdapter : Stream
    {
        /// <summary>
        /// When false, Dispose leaves the COM object to the caller; only CreateNotOwningAdapter
        /// creates such adapters.
        /// </summary>
        private readonly bool _ownsComStream;
        private IStream _comStream;
        private bool _wereWritesToComStream;

        public ComStreamToStreamAdapter(IStream comStream)
            : this(comStream, true)
        {
        }

        private ComStreamToStreamAdapter(IStream comStream, bool owning)
        {
            AdvancedGuard.CheckValuesNotNull(new {comStream});

            _ownsComStream = owning;
            _comStream = comStream;
        }

        public static Stream CreateNotOwningAdapter(IStream comStream)
        {
            return new ComStreamToStreamAdapter(comStream, false);
        }

        public override void Flush()
        {
            // With no writes there is nothing to commit, so read-only use never calls Commit.
            if (!_wereWritesToComStream) return;
            _comStream.Commit(StorageCommitConditions.Default);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            using (SafeCoAllocatedMemoryHandle newPositionPtr = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof(long))))
            {
                _comStream.Seek(offset, (uint)origin, newPositionPtr.DangerousGetHandle());
                return Marshal.ReadInt64(newPositionPtr.DangerousGetHandle());
            }
        }

        public override void SetLength(long value)
        {
            _comStream.SetSize(value);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // With offset zero the COM stream fills the caller's buffer directly; otherwise it
            // reads into a temporary array that is then copied in at offset.
            var buf = (offset == 0) ? buffer : new byte[count];
            uint bytesRead;
            _comStream.Read(buf, (uint)count, out bytesRead);

            if (offset != 0)
            {
                buf.CopyTo(buffer, offset);
            }

            return (int)bytesRead;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (offset < 0)
                throw new ArgumentOutOfRangeException("offset");

            if (count < 0)
                throw new ArgumentOutOfRangeException("count");

            // Bytes available from offset to the end of buffer; a negative value means offset lies
            // past the end.
            int leftInBuffer = buffer.Length - offset;

            if (leftInBuffer < 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            var buf = buffer;

            // COM Write takes no offset, so a non-zero offset is handled by copying the tail of
            // buffer into a fresh array starting at index 0.
            if (offset != 0)
            {
                buf = new byte[leftInBuffer];
                Array.Copy(buffer, offset, buf, 0, leftInBuffer);
            }

            using (var bytesWrittenPtr = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof (int))))
            {
                _comStream.Write(buf, (uint) count, bytesWrittenPtr.DangerousGetHandle());
                int bytesWritten = Marshal.ReadInt32(bytesWrittenPtr.DangerousGetHandle());
                // A reported byte count different from count raises IOException instead of
                // returning a partial write.
                if (count != bytesWritten)
                {
                    throw new IOException();
                }
            }
            _wereWritesToComStream = true;
        }

        public override bool CanRead
        {
            get
            {
                System.Runtime.InteropServices.ComTypes.STATSTG streamInfo;
                _comStream.Stat(out streamInfo, StorageStatisticalDataFlag.NoName);
                // grfMode bit 1 is STGM_WRITE and bit 2 STGM_READWRITE; only write without
                // readwrite counts as write-only, so mode 0 (STGM_READ) stays readable.
                bool isWriteOnly = ((((streamInfo.grfMode & 1) == 1)) && !(((streamInfo.grfMode & 2) == 2)));
                return !isWriteOnly;
            }
        }

        public override bool CanSeek
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get
            {
                System.Runtime.InteropServices.ComTypes.STATSTG streamInfo;
                _comStream.Stat(out streamInfo, StorageStatisticalDataFlag.NoName);
                // Writable when either STGM_WRITE or STGM_READWRITE is set; a plain read mode of 0
                // yields false.
                bool isWritalble = ((((streamInfo.grfMode & 1) == 1)) || ((streamInfo.grfMode & 2) == 2));
                return (isWritalble == false) ? false : true;
            }
        }

        public override long Length
        {
            get
            {
                System.Runtime.InteropServices.ComTypes.STATSTG streamInfo;
                _comStream.Stat(out streamInfo, StorageStatisticalDataFlag.NoName);
                // NoName asks the COM stream not to allocate a name string, since only the size is
                // needed.
                return streamInfo.cbSize;
            }
        }

        public override long Position
        {
            get
            {
                using (SafeCoAllocatedMemoryHandle newPositionPtr = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof(long))))
                {
                    //SEEK_CUR = 0x1, if offset is 0 than the current position file pointer equals to the new one
                    _comStream.Seek(0, 1, newPositionPtr.DangerousGetHandle());
                    var newPosition = Marshal.ReadInt64(newPositionPtr.DangerousGetHandle());
                    return newPosition;
                }
            }
            set
            {
                //STREAM_SEEK_SET = 0x0, if operation would be successful new position wouldn't be returned
                _comStream.Seek(value, 0, IntPtr.Zero);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The reference is nulled afterwards, so a second Dispose skips this block; non-owning
            // adapters skip it entirely.
            if (disposing && _ownsComStream && _comStream != null)
            {
                // Commits pending writes before the COM reference is released.
                Flush();
                Marshal.ReleaseComObject(_comStream);
                _comStream = null;
            }

            base.Dispose(disposing);
        }
    }
}
