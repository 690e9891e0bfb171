/*
 * Wraps a content manager and prefixes identifiers with a container name, so the same identifier
 * can be registered once per container name. The prefix covers GetObjectProvider and Register, so
 * GetObjectGetter called through this manager finds what it registered. Type lookups and
 * descriptors pass straight through and see every object, prefixed or not.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	public class NamedLiteContainerContentManager : ILiteContainerContentManager
	{
		public NamedLiteContainerContentManager( ILiteContainerContentManager container, string containerName )
		{
			AdvancedGuard.CheckValuesNotNull( new
				{
					container,
					containerName
				} );

			_container = container;
			_containerName = containerName;
		}

		public IObjectProvider GetObjectProvider( string objectIdentifier )
		{
			return _container.GetObjectProvider( GetObjectIdentifier(objectIdentifier) );
		}

		public IEnumerable<IObjectProvider> GetAllObjectProvidersForType( Type objectType )
		{
			return _container.GetAllObjectProvidersForType( objectType );
		}

		public IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors
		{
			get { return _container.ObjectProviderDescriptors; }
		}

		public void Register( string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew )
		{
			_container.Register( GetObjectIdentifier( objectIdentifier ), objectType, objectProvider, registerNew );
		}

		private string GetObjectIdentifier( string objectIdentifier )
		{
			// Plain concatenation with no separator: container name "Main" and identifier "Logger"
			// give "MainLogger".
			return _containerName + objectIdentifier;
		}

		private readonly ILiteContainerContentManager _container;
		private readonly string _containerName;
	}
}
