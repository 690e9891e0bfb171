/*
 * Mutable description of a store: its kind, identifying GUID, name and owning server.
 */
using System;

namespace Enterprise.Configuration.ClientHolder.Helpers
{
    public interface IExchangeStore
    {
        ExchangeStoreType StoreType { get; set; }

        Guid StoreGuid { get; set; }

        string StoreName { get; set; }

        string OwningServer { get; set; }
    }
}
