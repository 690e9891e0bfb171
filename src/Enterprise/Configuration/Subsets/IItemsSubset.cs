/*
 * Generic subset exposing a settable collection of items.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets
{
    public interface IItemsSubset<TItem>
    {
        ICollection<TItem> Items { get; set; }
    }
}
