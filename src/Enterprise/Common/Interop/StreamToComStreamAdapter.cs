/*
 * Exposes a managed Stream through the COM IStream interface so callers such as StreamToStream can
 * read, write, seek, resize and copy it. Each method forwards to the wrapped Stream and writes out
 * values to the caller's pointer only when that pointer is non-null. Commit, Revert, region
 * locking and Clone throw NotSupportedException.
 */
namespace Enterprise.Common.Interop
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    public class StreamToComStreamAdapter : IStream
    {
        private readonly Stream _stream;

        public StreamToComStreamAdapter(Stream stream)
        {
            // Fails as a COMException so COM callers get an HRESULT rather than a managed argument
            // exception.
            ComGuard.CheckNotNull(stream, "stream");
            _stream = stream;
        }

        void IStream.Read(byte[] buffer, uint count, out uint bytesRead)
        {
            int actualRead = Math.Min((int)count, Int32.MaxValue);
            // Reads into buffer starting at index 0 and reports the count actually read through
            // bytesRead.
            bytesRead = (uint)_stream.Read(buffer, 0, actualRead);
        }

        void IStream.Write(byte[] buffer, uint count, IntPtr bytesWrittenPtr)
        {
            int actualWrote = Math.Min((int)count, Int32.MaxValue);
            _stream.Write(buffer, 0, actualWrote);
            // bytesWrittenPtr may be null, in which case the count is not reported.
            if (bytesWrittenPtr != IntPtr.Zero)
            {
                Marshal.WriteInt32(bytesWrittenPtr, actualWrote);
            }
        }

        void IStream.Seek(long offset, uint origin, IntPtr newPositionPtr)
        {
            // Non-seekable streams refuse every seek, including position queries with offset 0.
            if (!_stream.CanSeek) throw new NotSupportedException();

            // COM origins 0, 1 and 2 map directly to SeekOrigin Begin, Current and End.
            var sOrigin = (SeekOrigin)origin;
            long newPosition = _stream.Seek(offset, sOrigin);

            if (newPositionPtr != IntPtr.Zero)
            {
                Marshal.WriteInt64(newPositionPtr, newPosition);
            }
        }

        void IStream.SetSize(long value)
        {
            _stream.SetLength(value);
        }

        /// <summary>
        /// Reads up to count bytes from the current position and writes them to stream; both
        /// totals are reported as 64-bit values.
        /// </summary>
        void IStream.CopyTo(IStream stream, long count, IntPtr bytesReadPtr, IntPtr bytesWrittenPtr)
        {
            // The buffer holds at most 4096 bytes; for count 10000 the loop reads 4096, 4096 and
            // 1808, stopping early if the source returns 0.
            var buffer = new byte[Math.Min(count, 4096)];
            long totalRead = 0;
            long totalWritten = 0;

            using (SafeCoAllocatedMemoryHandle writtenPtr = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof(int))))
            {
                while (totalRead < count)
                {
                    int read = _stream.Read(buffer, 0, (int)Math.Min(buffer.Length, count - totalRead));
                    if (read == 0)
                    {
                        break;
                    }

                    totalRead += read;
                    stream.Write(buffer, (uint)read, writtenPtr.DangerousGetHandle());
                    // Adds what the destination reports it wrote, which may be less than was read;
                    // StreamToStream compares the two totals.
                    totalWritten += (uint)Marshal.ReadInt32(writtenPtr.DangerousGetHandle());
                }
            }

            if (bytesReadPtr != IntPtr.Zero)
            {
                Marshal.WriteInt64(bytesReadPtr, totalRead);
            }

            if (bytesWrittenPtr != IntPtr.Zero)
            {
                Marshal.WriteInt64(bytesWrittenPtr, totalWritten);
            }
        }

        void IStream.Commit(StorageCommitConditions commitFlags)
        {
            throw new NotSupportedException();
        }

        void IStream.Revert()
        {
            throw new NotSupportedException();
        }

        void IStream.LockRegion(long offset, long count, uint lockType)
        {
            throw new NotSupportedException();
        }

        void IStream.UnlockRegion(long offset, long count, uint lockType)
        {
            throw new NotSupportedException();
        }

        void IStream.Stat(out System.Runtime.InteropServices.ComTypes.STATSTG statstg, StorageStatisticalDataFlag statFlag)
        {
            statstg = new System.Runtime.InteropServices.ComTypes.STATSTG();
            statstg.cbSize = _stream.Length;
            statstg.clsid = _stream.GetType().GUID;

            // read-only gives 0, read-write 3 and write-only 1; a stream that can do neither keeps
            // the default 0.
            if (_stream.CanRead && !_stream.CanWrite)
            {
                statstg.grfMode = 0;
            }

            if (_stream.CanRead && _stream.CanWrite)
            {
                statstg.grfMode = 3;
            }

            if (!_stream.CanRead && _stream.CanWrite)
            {
                statstg.grfMode = 1;
            }
        }

        void IStream.Clone(out IStream stream)
        {
            throw new NotSupportedException();
        }
    }
}
