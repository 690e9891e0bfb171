/*
 * Holds the obsolete collection of per-store protection states, built on the equally obsolete
 * IExchangeStoreProtectionState.
 */
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    [ObsoleteSubset]
    public interface IGlobalExchangeStoreStates
    {
        ICollection<IExchangeStoreProtectionState> Stores { get; set; }
    }
}
