using System;
using Enterprise.Common.Patterns;

namespace Enterprise.Configuration.Loader
{
    /// <summary>
    /// Supplies a subset for a subset type; a handler in the default-subset chain.
    /// </summary>
    public interface ISubsetsProvider : IHandler<Type, object>
    {
    }
}
