/*
 * Allocates a new 4096-byte array on each call, so no buffer is shared.
 */
namespace Enterprise.Common.Helpers
{
    public static class ByteBuffer
    {
        private const int StreamChunkSize = 0x1000;

        public static byte[] CreateBuffer() => new byte[StreamChunkSize];
    }
}
