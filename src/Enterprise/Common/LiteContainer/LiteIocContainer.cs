/*
 * Keeps every provider in a dictionary keyed by descriptor (identifier and type). Each provider is
 * wrapped in a LoggingObjectProvider inside a FirstAccessTimeSavingObjectProvider, and lookups
 * return that outer wrapper. OnProvidersRegistrationIsComplete raises the event
 * EagerObjectsInitializer listens to. Dispose handles the most recently first-accessed providers
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Logging;
using Enterprise.Common.LiteContainer.Internal;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	public class LiteIocContainer : ILiteContainer, ILiteContainerContentManager, ILiteContainerAccessor, ILiteContainerRegistrar, ILiteContainerLifeCycleManager
	{
		/// <summary>
		/// Starting with Actions.DoNothing lets the event be raised without a null check.
		/// </summary>
		public event Action ProvidersRegistrationIsComplete = Actions.DoNothing;

		public LiteIocContainer()
			: this( new EmptyComponentLogger() )
		{}

		public LiteIocContainer( IComponentLogger logger )
		{
			AdvancedGuard.CheckValuesNotNull( new { logger } );
			_logger = logger;
		}

		IObjectProvider ILiteContainerAccessor.GetObjectProvider( string objectIdentifier )
		{
			// A linear scan on identifier alone: if two types share an identifier, the first in
			// dictionary enumeration order wins. No match gives a default pair whose Value is
			// null.
			KeyValuePair<ObjectProviderDescriptor, FirstAccessTimeSavingObjectProvider> keyValue =
					_objectsProviders.FirstOrDefault( keyValueItem => ( keyValueItem.Key.Identifier == objectIdentifier ) );

			FirstAccessTimeSavingObjectProvider objectProvider = keyValue.Value;

			if( objectProvider == null )
			{
				throw new ArgumentException( "Object not found: " + objectIdentifier );
			}

			return objectProvider;
		}

		public IEnumerable<IObjectProvider> GetAllObjectProvidersForType( Type objectType )
		{
			return ( from keyValue in _objectsProviders
					 where keyValue.Key.Type == objectType
					 select keyValue.Value ).ToArray();
		}

		public IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors
		{
			get { return _objectsProviders.Keys.ToArray(); }
		}

		void ILiteContainerRegistrar.Register( string objectIdentifier, Type objectType, IObjectProvider objectProvider, bool registerNew )
		{
			var objectProviderDescriptor = new ObjectProviderDescriptor( objectIdentifier, objectType );
			var objectProviderAccessTimeSaver =
					new FirstAccessTimeSavingObjectProvider( new LoggingObjectProvider( objectProvider, objectProviderDescriptor, _logger ) );

			// With registerNew false an existing entry is overwritten, but getters built earlier
			// keep the old provider.
			if( registerNew && _objectsProviders.ContainsKey( objectProviderDescriptor ) )
			{
				throw new ArgumentException( "Object provider for that object is already registered: " + objectProviderDescriptor );
			}

			_objectsProviders[ objectProviderDescriptor ] = objectProviderAccessTimeSaver;
		}

		public void OnProvidersRegistrationIsComplete()
		{
			ProvidersRegistrationIsComplete();
		}

		public void Dispose()
		{
			KeyValuePair<ObjectProviderDescriptor, FirstAccessTimeSavingObjectProvider>[] values =
				_objectsProviders.OrderByDescending( providerKeyValuePair => providerKeyValuePair.Value.FirstAccessTime ).ToArray();

			for( int i = 0; i < values.Length; ++i )
			{
				var pair = values[ i ];

				pair.Value.Dispose();
			}
		}

		private readonly IComponentLogger _logger;
		private readonly Dictionary<ObjectProviderDescriptor, FirstAccessTimeSavingObjectProvider> _objectsProviders = new Dictionary<ObjectProviderDescriptor, FirstAccessTimeSavingObjectProvider>();
	}
}
