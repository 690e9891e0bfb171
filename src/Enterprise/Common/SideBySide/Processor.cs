/*
 * Processor kinds held as a ushort, numbered 0 through 4 in declaration order.
 */
namespace Enterprise.Common.SideBySide
{
    /// <summary>
    /// Processor type
    /// </summary>
    internal enum Processor : ushort
    {
        Intel,
        Mips,
        Alpha,
        Ppc,
        Unknown
    }
}
