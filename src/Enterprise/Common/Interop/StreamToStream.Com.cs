namespace Enterprise.Common.Interop
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Copies the whole remaining content between COM and .NET streams through IStream.CopyTo in
    /// fixed chunks.
    /// </summary>
    public static class StreamToStream
    {
        /// <summary>
        /// The number of bytes requested from each CopyTo call.
        /// </summary>
        private const long MaxCopySize = 4096;

        // If source.Read returns not zero and destination is IStream.Write(count = UInt32.MaxValue)
        // than account that destination.Write can write less bytes than specified count
        // To prevent this issue we must perform our own copy operation but limits copied chunks to 4096 (arbitary chosen)
        public static IStream CarryAll(IStream source, IStream destination)
        {
            ComGuard.CheckNotNull(source, "source");
            ComGuard.CheckNotNull(destination, "destination");

            return CarryAllImpl(source, destination);
        }

        public static Stream CarryAll(IStream source, Stream destination)
        {
            ComGuard.CheckNotNull(source, "source");
            ComGuard.CheckNotNull(destination, "destination");

            // The .NET destination is wrapped but not owned, and the same instance is returned.
            CarryAllImpl(source, new StreamToComStreamAdapter(destination));
            return destination;
        }

        public static IStream CarryAll(Stream source, IStream destination)
        {
            Guard.CheckNotNull(source, "source");
            Guard.CheckNotNull(destination, "destination");

            var adapter = new StreamToComStreamAdapter(source);

            CarryAllImpl(adapter, destination);

            return destination;
        }

        /// <summary>
        /// The copy starts from the source's current position, so callers rewind first when they
        /// need everything.
        /// </summary>
        private static IStream CarryAllImpl(IStream source, IStream destination)
        {
            using (SafeCoAllocatedMemoryHandle largeUIntBuffer = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof(long))))
            using (SafeCoAllocatedMemoryHandle copiedBytesCountPtr = Win32Imports.CoTaskMemAlloc(Marshal.SizeOf(typeof(long))))
            {
                long copiedBytesCount;
                // The loop stops on the first chunk shorter than 4096. For example, 10000 bytes
                // copy as 4096, 4096 and 1808; an exact multiple ends with one zero-byte call.
                do
                {
                    source.CopyTo(destination, MaxCopySize, largeUIntBuffer.DangerousGetHandle(), copiedBytesCountPtr.DangerousGetHandle());
                    // CopyTo's third pointer receives bytes read and the fourth bytes written.
                    // Reading more than was written means data was lost.
                    copiedBytesCount = Marshal.ReadInt64(largeUIntBuffer.DangerousGetHandle());
                    long largeUIntBufferWriteBytesCount = Marshal.ReadInt64(copiedBytesCountPtr.DangerousGetHandle());
                    // Account that destination extents it's size automatically and account that destination.CopyTo can write less bytes than specified count
                    if (copiedBytesCount > largeUIntBufferWriteBytesCount)
                        throw new StreamWriteException();
                }
                while (MaxCopySize == copiedBytesCount);
            }
            return destination;
        }
    }
}
