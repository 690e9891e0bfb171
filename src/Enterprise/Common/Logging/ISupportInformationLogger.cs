/*
 * Declares a single call that logs a plain string message.
 */
namespace Enterprise.Common.Logging
{
    public interface ISupportInformationLogger
    {
        void Log(string message);
    }
}
