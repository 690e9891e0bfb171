/*
 * Builds an IExchangeWebServicesSubset through the given object creator and fills its WebServices
 * collection from the injected list provider. Each call queries the provider again.
 */
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public sealed class ExchangeWebServicesSubsetFactory
    {
        private readonly IExchangeWebServiceListProvider _webServiceListProvider;

        public ExchangeWebServicesSubsetFactory(IExchangeWebServiceListProvider webServiceListProvider)
        {
            // Rejects a null provider at construction time, so Create can call it without
            // checking.
            _webServiceListProvider = webServiceListProvider.GetNotNull("webServiceListProvider");
        }

        public IExchangeWebServicesSubset Create(IObjectCreator objectCreator)
        {
            var exchangeWebServicesSubset = objectCreator.CreateObject<IExchangeWebServicesSubset>();
            // An empty provider result leaves WebServices without entries, and Create still
            // returns the subset.
            exchangeWebServicesSubset.WebServices.AddRange(_webServiceListProvider.GetServiceList());

            return exchangeWebServicesSubset;
        }
    }
}
