/*
 * Supplies Exchange web services as a sequence of strings.
 */
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public interface IExchangeWebServiceListProvider
    {
        IEnumerable<string> GetServiceList();
    }
}
