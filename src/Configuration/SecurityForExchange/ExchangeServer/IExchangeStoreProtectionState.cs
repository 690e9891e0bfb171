/*
 * Describes per-store virus scan state, which is on by default. The obsolete first version keys
 * stores by StoreGuid, while the second takes its identity from IIdentifiable.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    [ObsoleteSubset]
    public interface IExchangeStoreProtectionState
    {
        Guid StoreGuid { get; set; }

        [DefaultPropertyValue(true)]
        bool VirusScanEnabled { get; set; }
    }

    public interface IExchangeStoreProtectionState2 : Enterprise.Configuration.Subsets.IIdentifiable
    {
        [DefaultPropertyValue(true)]
        bool VirusScanEnabled { get; set; }
    }
}
