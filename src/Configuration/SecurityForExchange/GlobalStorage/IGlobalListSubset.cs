/*
 * Holds a collection of local items whose type, chosen by the type parameter, must implement
 * IIdentifiable.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.GlobalStorage
{
    public interface IGlobalListSubset<TDistributedItem>
        where TDistributedItem : IIdentifiable
    {
        ICollection<TDistributedItem> LocalSubsets { get; set; }
    }
}
