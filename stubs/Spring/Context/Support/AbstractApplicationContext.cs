// Stand-in for Spring.NET's Spring.Context.Support.AbstractApplicationContext: a context whose
// Refresh builds a new object factory, loads the object definitions into it and creates the
// singletons that are not lazy.
using System;
using System.Collections;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Support;

namespace Spring.Context.Support
{
    public abstract class AbstractApplicationContext : IApplicationContext
    {
        private readonly IApplicationContext _parentContext;
        private DefaultListableObjectFactory _objectFactory;

        protected AbstractApplicationContext(bool caseSensitive, IApplicationContext parentContext)
        {
            CaseSensitive = caseSensitive;
            _parentContext = parentContext;
        }

        /// <summary>
        /// Whether object names are case sensitive.
        /// </summary>
        public bool CaseSensitive { get; }

        /// <summary>
        /// The protocol of resource names that name none, such as "a.xml"; "file" unless set.
        /// </summary>
        public string DefaultResourceProtocol { get; set; } = "file";

        public void Refresh()
        {
            _objectFactory?.DestroySingletons();
            var objectFactory = CreateObjectFactory();
            objectFactory.ApplicationContext = this;
            LoadObjectDefinitions(objectFactory);
            _objectFactory = objectFactory;
            objectFactory.PreInstantiateSingletons();
        }

        public bool ContainsObject(string name)
        {
            return ObjectFactory.ContainsObject(name);
        }

        public object GetObject(string name)
        {
            return ObjectFactory.GetObject(name);
        }

        public IDictionary GetObjectsOfType(Type type)
        {
            return ObjectFactory.GetObjectsOfType(type);
        }

        public IDictionary GetObjectsOfType(Type type, bool includePrototypes, bool includeFactoryObjects)
        {
            return ObjectFactory.GetObjectsOfType(type, includePrototypes, includeFactoryObjects);
        }

        public void Dispose()
        {
            _objectFactory?.DestroySingletons();
            _objectFactory = null;
        }

        /// <summary>
        /// The parent context, in which names this context does not define are looked up.
        /// </summary>
        protected IObjectFactory GetInternalParentObjectFactory()
        {
            return _parentContext;
        }

        protected virtual DefaultListableObjectFactory CreateObjectFactory()
        {
            return new DefaultListableObjectFactory(CaseSensitive, GetInternalParentObjectFactory());
        }

        protected abstract void LoadObjectDefinitions(DefaultListableObjectFactory objectFactory);

        private DefaultListableObjectFactory ObjectFactory =>
            _objectFactory ?? throw new InvalidOperationException("The application context is not refreshed.");
    }
}
