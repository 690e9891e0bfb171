/*
 * Wraps another container and, when an XML file exists in the Spring container directory, builds a
 * Spring application context from it. Objects defined in that context take precedence over
 * same-named providers in the wrapped container. The context receives a SpringObjectProvider over
 * this container under the name csObjectProvider, so XML definitions can refer back to registered
 * objects. Registration, type lookups and descriptors go to the wrapped container, while
 * completion handlers are kept locally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Enterprise.Common.Helpers;
using Enterprise.Common.LiteContainer.ObjectProviders;
using Enterprise.Common.Logging;
using Enterprise.Common.Spring;
using Spring.Context;

namespace Enterprise.Common.LiteContainer
{
    public class XmlOverridableLiteContainer : ILiteContainer
    {
        /// <summary>
        /// Starts as a no-op delegate, so the completion call works with no subscribers.
        /// </summary>
        private Action _onProvidersRegistrationAccomplished = Actions.DoNothing;
        private readonly ILiteContainer _ownedContainer;
        private readonly IApplicationContext _applicationContext;

        public XmlOverridableLiteContainer(ILiteContainer ownedContainer, IComponentLogger logger)
            :this(ownedContainer, logger, "Override.xml")
        {

        }

        public XmlOverridableLiteContainer(ILiteContainer ownedContainer, IComponentLogger logger, string xmlFileName)
        {
            AdvancedGuard.CheckValuesNotNull(ownedContainer, logger, xmlFileName);

            _ownedContainer = ownedContainer;
            var combinedPath = Path.Combine(SpringContainerProperties.ContainerDirectoryFullPath, xmlFileName);

            // Without the file, _applicationContext stays null and every lookup falls through to
            // the wrapped container.
            if (File.Exists(combinedPath))
            {
                var contextFactory = new ParametrizedContextFactory();
                _applicationContext = contextFactory.CreateApplicationContext(null,"file://" + combinedPath, "csObjectProvider", new SpringObjectProvider(this));

                logger.WriteInformation("XmlOverridableLiteContainer " + xmlFileName + " enabled");
            }
        }

        public IObjectProvider GetObjectProvider(string objectIdentifier)
        {
            if (_applicationContext != null && _applicationContext.ContainsObject(objectIdentifier))
            {
                // A new prototype provider is built on each lookup, and each of its GetObject
                // calls asks the context again, so how many instances exist follows the XML
                // definition.
                return new PrototypeObjectProvider(() => _applicationContext.GetObject(objectIdentifier));
            }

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
            _ownedContainer.Register(objectIdentifier, objectType, objectProvider, registerNew);
        }

        public event Action ProvidersRegistrationIsComplete
        {
            add { _onProvidersRegistrationAccomplished += value; }
            remove { _onProvidersRegistrationAccomplished -= value; }
        }

        public void OnProvidersRegistrationIsComplete()
        {
            // Invokes only the handlers added to this wrapper; the wrapped container's
            // OnProvidersRegistrationIsComplete is not called here.
            _onProvidersRegistrationAccomplished();
        }

        public void Dispose()
        {
            _applicationContext.DisposeIfNotNull();
            _ownedContainer.Dispose();
        }
    }
}
