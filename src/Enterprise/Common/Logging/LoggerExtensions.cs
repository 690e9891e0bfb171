/*
 * Shorthand Write that checks the logger is not null and passes event id 0.
 */
namespace Enterprise.Common.Logging
{
    public static class LoggerExtensions
    {
        public static void Write(this ILogger logger, string message, EventSeverity eventSeverity, string category)
        {
            Guard.CheckNotNull(logger, "logger");
            logger.Write(message, eventSeverity, category, 0);
        }
    }
}
