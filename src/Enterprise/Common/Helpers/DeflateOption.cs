/*
 * Byte-backed enum of five options with explicit, non-sequential values; None is 255.
 */
namespace Enterprise.Common.Helpers
{
    public enum DeflateOption : byte
    {
        Fast = 4,
        Maximum = 2,
        None = 255,
        Normal = 0,
        SuperFast = 6,
    }
}
