using Configuration.SecurityForExchange.GlobalStorage;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    /// <summary>
    /// Per-store virus scanning states of every server; only stores switched off have an entry.
    /// </summary>
    public interface IGlobalExchangeStoreStates2 : IGlobalListSubset<IExchangeStoreProtectionState2>
    {
    }
}
