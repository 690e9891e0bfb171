/*
 * Defines how a string is sized, written into and read back from unmanaged memory;
 * UnicodeStringTrait uses UTF-16 with a two-byte terminator. A buffer passed to CopyString must be
 * at least GetBufferSize bytes, because the terminator is written after the characters.
 */
namespace Enterprise.Common.Interop
{
    using System;
    using System.Runtime.InteropServices;

    public abstract class StringTrait
    {
        public abstract int CharSize { get; }

        public abstract int GetBufferSize(string source);

        public abstract void CopyString(string source, IntPtr buffer);

        public abstract string Readstring(IntPtr buffer);
    }

    public sealed class UnicodeStringTrait : StringTrait
    {
        public override int CharSize
        {
            get { return 2; }
        }

        public override void CopyString(string source, IntPtr buffer)
        {
            Guard.CheckNotNull(source, "source");

            if (buffer == IntPtr.Zero)
                throw new ArgumentNullException("buffer");

            Marshal.Copy(source.ToCharArray(), 0, buffer, source.Length);
            // The terminator goes after the last character: "abc" fills bytes 0 to 5 and the zero
            // goes at 6, so GetBufferSize returns 8.
            Marshal.WriteInt16(IntPtr.Add(buffer, source.Length * CharSize), 0);
        }

        public override int GetBufferSize(string source)
        {
            return (source.Length + 1) * CharSize;
        }

        public override string Readstring(IntPtr buffer)
        {
            if (buffer == IntPtr.Zero)
                throw new ArgumentNullException("buffer");

            return Marshal.PtrToStringUni(buffer);
        }
    }
}
