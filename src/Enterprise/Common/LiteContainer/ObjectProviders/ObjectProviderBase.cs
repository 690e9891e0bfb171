/*
 * Holds the creation delegate passed in by a subclass, and each subclass decides in GetObject when
 * to call it. Initialize does nothing unless overridden.
 */
using System;

namespace Enterprise.Common.LiteContainer.ObjectProviders
{

    public abstract class ObjectProviderBase : IObjectProvider
    {
        public abstract object GetObject();

        protected ObjectProviderBase(Func<object> createObject)
        {
            CreateObject = createObject;
        }

        public virtual void Initialize()
        {
            
        }

        protected Func<object> CreateObject
        {
            get;
            private set;
        }
        
    }
}
