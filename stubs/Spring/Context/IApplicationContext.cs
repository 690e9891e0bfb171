// Stand-in for Spring.NET's Spring.Context.IApplicationContext: a configured container of named
// objects; disposing it destroys its singletons.
using System;
using Spring.Objects.Factory;

namespace Spring.Context
{
    public interface IApplicationContext : IListableObjectFactory, IDisposable
    {
    }
}
