/*
 * Loads a subset by its settings interface type, and through its base interface also creates
 * default subsets.
 */
using System;

namespace Enterprise.Configuration.ClientHolder.Interfaces
{
    public interface ISubsetInstantiator : IDefaultSubsetProvider
    {
        object LoadSubset(Type settingsInterfaceType);
    }
}
