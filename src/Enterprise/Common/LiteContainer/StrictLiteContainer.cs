/*
 * Wraps another container and enforces two phases: registration is allowed only before
 * OnProvidersRegistrationIsComplete is called, and objects can be obtained only after it. Each
 * registered provider is wrapped in a GuardedObjectProvider whose check reads the completion flag
 * at call time. Lookups, descriptors, the completion event and disposal are passed straight to the
 * wrapped container.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Helpers;
using Enterprise.Common.LiteContainer.ObjectProviders;
using Enterprise.Common.Logging;

namespace Enterprise.Common.LiteContainer
{
    public class StrictLiteContainer : ILiteContainer
    {
        private readonly ILiteContainer _ownedContainer;
        private bool _providersRegistrationIsComplete;

        public StrictLiteContainer(ILiteContainer ownedContainer)
        {
            AdvancedGuard.CheckValuesNotNull(ownedContainer);

            _ownedContainer = ownedContainer;
        }

        public IObjectProvider GetObjectProvider(string objectIdentifier)
        {  
            return _ownedContainer.GetObjectProvider(objectIdentifier);
        }

        public IEnumerable<IObjectProvider> GetAllObjectProvidersForType(Type objectType)
        {
            return _ownedContainer.GetAllObjectProvidersForType(objectType);
        }

        public IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors
        {
            get { return _ownedContainer.ObjectProviderDescriptors; }
        }

        public void Register(string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew)
        {
            // Example: identifier "main" with type Foo gives "Foo:main", which is used only in the
            // error messages below.
            var objectName = objectType.Name + ":"+objectIdentifier;
            
            // Registration is guarded against the completion flag already being set, so
            // registering after completion reports the object's name.
            Guard.CheckFalse(_providersRegistrationIsComplete, "Object provider registration is complete. All object should be registered in container before call OnProvidersRegistrationIsComplete. Object - " + objectName);
            // The lambda reads the field of this instance, so the flag is checked on every
            // GetObject rather than once at registration. A provider used before completion
            // therefore hits the check.
            _ownedContainer.Register(objectIdentifier, objectType, new GuardedObjectProvider(objectProvider, () => Guard.CheckTrue(_providersRegistrationIsComplete, "Object provider registration is not complete yet. Call OnProvidersRegistrationIsComplete() before creating an object. Object - " + objectName)), registerNew);
        }

        public event Action ProvidersRegistrationIsComplete
        {
            add { _ownedContainer.ProvidersRegistrationIsComplete += value; }
            remove { _ownedContainer.ProvidersRegistrationIsComplete -= value; }
        }

        public void OnProvidersRegistrationIsComplete()
        {
            // The flag is set before forwarding, so handlers of the wrapped container's completion
            // event can already obtain objects.
            _providersRegistrationIsComplete = true;
            _ownedContainer.OnProvidersRegistrationIsComplete();
        }

        public void Dispose()
        {
           _ownedContainer.Dispose();
        }

        /// <summary>
        /// Runs the supplied check before each delegation to the inner provider, and on Dispose
        /// disposes the inner provider if it is disposable.
        /// </summary>
        private class GuardedObjectProvider:IObjectProvider
        {
            private readonly IObjectProvider _objectProvider;
            private readonly Action _check;

            public GuardedObjectProvider(IObjectProvider objectProvider, Action check)
            {
                _objectProvider = objectProvider;
                _check = check;
            }

            public object GetObject()
            {
                _check();
                return _objectProvider.GetObject();
            }

            public void Dispose()
            {  
                _objectProvider.DisposeIfDisposable();
            }
        }

    }

}
