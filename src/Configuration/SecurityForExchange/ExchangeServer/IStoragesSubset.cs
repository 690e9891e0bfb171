/*
 * Holds an ordered list of Exchange stores as IExchangeStore items.
 */
using System.Collections.Generic;
using Enterprise.Configuration.ClientHolder.Helpers;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IStoragesSubset
    {
        IList<IExchangeStore> Stores { get; set; }
    }
}
