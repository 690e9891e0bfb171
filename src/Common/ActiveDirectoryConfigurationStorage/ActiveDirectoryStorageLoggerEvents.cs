/*
 * Event codes for storage logging; ConfigurationCorrupted is zero, ActiveDirectoryError one.
 */
namespace Common.ActiveDirectoryConfigurationStorage
{
    public enum ActiveDirectoryStorageLoggerEvents
    {
        ConfigurationCorrupted,
        ActiveDirectoryError
    }
}
