/*
 * Turns a size given as a long into display text.
 */
namespace Enterprise.Common
{
    public interface IBytesSizeToStringFormatter
    {
        string ToString(long size);
    }
}
