/*
 * Calls the creation delegate on every GetObject, so each call returns whatever new result the
 * delegate produces.
 */
using System;

namespace Enterprise.Common.LiteContainer.ObjectProviders
{
    public class PrototypeObjectProvider: ObjectProviderBase
    {
        public PrototypeObjectProvider(Func<object> createObject)
            : base(createObject)
        {
        }

        public override object GetObject()
        {
            return CreateObject();
        }
    }
}
