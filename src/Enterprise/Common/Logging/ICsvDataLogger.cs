/*
 * Contravariant logger that writes one data item and exposes a header object.
 */
namespace Enterprise.Common.Logging
{
    public interface ICsvDataLogger<in TCsvLoggingDataItem>
    {
        void Write(TCsvLoggingDataItem entry);

        object Header { get; }
    }
}
