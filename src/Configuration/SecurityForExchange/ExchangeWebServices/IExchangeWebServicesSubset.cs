/*
 * Stores a settable collection of Exchange web services as strings.
 */
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public interface IExchangeWebServicesSubset
    {
        ICollection<string> WebServices { get; set; }
    }
}
