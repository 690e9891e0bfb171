using Common.Configuration;

namespace Common
{
    /// <summary>
    /// Product-wide constants; service names must match the installed Exchange service names
    /// exactly, because lookups by service name fail otherwise.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Represents name of the exchange transport service.
        /// </summary>
        public const string ExchangeTransportServiceName = "MSExchangeTransport";

        /// <summary>
        /// Represents name of the exchange mailbox service.
        /// </summary>
        public const string ExchangeIsServiceName = "MSExchangeIS";

        /// <summary>
        /// Represents name of the exchange information store.
        /// </summary>
        public const string InformationStoreName = "Microsoft Exchange Information Store";

        /// <summary>
        /// Represents path to the registry key where application is installed.
        /// </summary>
        public const string InstallationRegistryPath = @"SOFTWARE\Microsoft\MMC\SnapIns\FX:{ccf061c4-b4b1-405f-9af6-e04741f5e7e3}";

        /// <summary>
        /// Represents specific application identifier for CYTAZO.
        /// </summary>
        public const int ApplicationIdentifier = 1168;

        /// <summary>
        /// Represents name of the updater application.
        /// </summary>
        public const string UpdaterApplicationName = "RENVILIA 8.3.0.0";

        /// <summary>
        /// Represents name of the application that is needed for CYTAZO subscriptions management.
        /// </summary>
        public const string CytazoApplicationName = "renvilia";
    }
}
