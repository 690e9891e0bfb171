/*
 * Declares writing a message with an EventSeverity, plus a variant, contravariant in T, that takes
 * a value-type event type instead.
 */
namespace Enterprise.Common.Logging
{
    public interface IComponentLogger
    {
        void Write(EventSeverity severity, string eventMessage);
    }

    public interface IComponentLogger<in T> : IComponentLogger
        where T : struct
    {
        void Write(string eventMessage, T eventType);
    }
}
