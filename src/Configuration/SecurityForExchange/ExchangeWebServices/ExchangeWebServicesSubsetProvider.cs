/*
 * Derives from ReadonlyPrototypeBasedSubsetStorage for IExchangeWebServicesSubset without adding
 * members.
 */
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public abstract class ExchangeWebServicesSubsetProvider : ReadonlyPrototypeBasedSubsetStorage<IExchangeWebServicesSubset>
    {
    }
}
