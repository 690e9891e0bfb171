namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// Provides members for converting low level Win32 Filetime structure to more useful CLR <see cref="System.DateTime"/> structure.
    /// </summary>
    public static class FiletimeConverter
    {
        /// <summary>
        /// Converts filetime to DateTime
        /// </summary>
        /// <param name="source">Source structure to convert.</param>
        /// <returns>Converted <see cref="System.DateTime"/>.</returns>
        public static System.DateTime FileTime2DateTime(FileTime source)
        {
            // The high and low 32 bits are joined as ticks of 100 ns since 1601 UTC, e.g. high 1
            // and low 0 give 4294967296.
            long temp = ((long)source.HighDateTime << 32) | source.LowDateTime;

            return System.DateTime.FromFileTimeUtc(temp);
        }

        /// <summary>
        /// Converts DateTime to filetime.
        /// </summary>
        /// <param name="source">Source structure to convert.</param>
        /// <returns>Converted <see cref="FileTime"/>.</returns>
        public static FileTime DateTime2FileTime(System.DateTime source)
        {
            long temp = source.ToFileTimeUtc();
            var win32Result = default(FileTime);

            // Splits the 64-bit tick count back into halves, undoing FileTime2DateTime.
            win32Result.HighDateTime = (uint)(((ulong)temp & 0xffffffff00000000) >> 32);
            win32Result.LowDateTime = (uint)(temp & 0xffffffff);

            return win32Result;
        }

        /// <summary>
        /// Converts DateTime to filetime or returns filetime of <see cref="System.DateTime.FromFileTimeUtc"/>(0).
        /// </summary>
        /// <param name="source">Source structure to convert.</param>
        /// <returns>Converted <see cref="FileTime"/>.</returns>
        public static FileTime DateTime2FileTimeDefault(System.DateTime source)
        {
            // Times before the FILETIME epoch are clamped to it, because ToFileTimeUtc throws for
            // them.
            return (source < System.DateTime.FromFileTimeUtc(0))
                       ? DateTime2FileTime(System.DateTime.FromFileTimeUtc(0))
                       : DateTime2FileTime(source);
        }
    }
}
