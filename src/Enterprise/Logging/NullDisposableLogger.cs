using Enterprise.Common.Logging;

namespace Enterprise.Logging
{
    /// <summary>
    /// A null-object implementation of <see cref="IDisposableLogger"/> interface.
    /// </summary>
    public sealed class NullDisposableLogger : IDisposableLogger
    {
        /// <summary>
        /// Nothing.
        /// </summary>
        /// <param name="message">Nothing</param>
        /// <param name="eventType">Nothing</param>
        /// <param name="category">Nothing</param>
        /// <param name="eventId">Nothing</param>
        public void Write(string message, EventSeverity eventType, string category, int eventId)
        {
        }

        /// <summary>
        /// Nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
