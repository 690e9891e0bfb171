/*
 * Implements IExchangeWebServiceListProvider by returning a new empty list without querying
 * anything.
 */
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public sealed class ExchangeWebServiceListProviderStub : IExchangeWebServiceListProvider
    {
        public IEnumerable<string> GetServiceList()
        {
            return new List<string>();
        }
    }
}
