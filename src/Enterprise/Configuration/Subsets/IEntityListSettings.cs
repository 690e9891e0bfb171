/*
 * Generic list of items together with a switch that enables it.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets
{
    public interface IEntityListSettings<T>
    {
        bool Enabled { get; set; }

        IList<T> List { get; set; }

    }
}
