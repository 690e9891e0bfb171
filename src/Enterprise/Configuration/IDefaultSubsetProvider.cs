/*
 * Creates a default subset instance for a given type.
 */
using System;

namespace Enterprise.Configuration
{
    public interface IDefaultSubsetProvider
    {
        object CreateDefaultSubset(Type type);        
    }
}
