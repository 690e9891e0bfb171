// Stand-in for Spring.NET's Spring.Objects.Factory.IListableObjectFactory: a factory that can list
// its objects.
using System;
using System.Collections;

namespace Spring.Objects.Factory
{
    public interface IListableObjectFactory : IObjectFactory
    {
        /// <summary>
        /// Objects of this factory (not of its parents) assignable to type, keyed by name;
        /// singletons among them are created on the way.
        /// </summary>
        IDictionary GetObjectsOfType(Type type);
    }
}
