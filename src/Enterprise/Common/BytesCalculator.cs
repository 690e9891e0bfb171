/*
 * Binary size constants, where each unit is 1024 of the one below, plus two guarded conversions
 * between bytes and megabytes.
 */
namespace Enterprise.Common
{
    public static class BytesCalculator
    {
        public const long BytesInKilobyte = 1024;
        public const long BytesInMegabyte = 1024 * 1024;
        public const long BytesInGigabyte = 1024 * 1024 * 1024;
        /// <summary>
        /// The L suffix makes the product a long; as int arithmetic, four factors of 1024 would
        /// overflow the constant expression and fail to compile.
        /// </summary>
        public const long BytesInTerabyte = 1024L * 1024 * 1024 * 1024;

        public const int KilobytesInMegabyte = 1024;
        public const int MegabytesInGigabyte = 1024;
        public const int MegabytesInTerabyte = 1024 * 1024;


        private const int BinaryKilo = 1024;

        public static double ConvertBytesToMegabytes(long bytes)
        {
            Guard.CheckTrue(bytes >= 0, "bytes");
            // Negative input fails the guard; for example 1572864 bytes gives 1.5.
            return bytes / (double)BytesInMegabyte;
        }

        public static long ConvertMegabytesToBytes(long megabytes)
        {
            Guard.CheckZeroOrPositive(megabytes, "megabytes");
            return megabytes * BytesInMegabyte;
        }
    }
}
