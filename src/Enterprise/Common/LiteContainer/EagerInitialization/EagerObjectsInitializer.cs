/*
 * Collects requests to resolve objects early and runs them when the container raises
 * ProvidersRegistrationIsComplete. Named objects are kept in a list whose order is the order they
 * are resolved in. AddDependent inserts a name before or after the names it depends on.
 * Parameterless delegates are kept apart and run after all the named objects. Every registration
 * must come before the event, which the constructor subscribes to and Initialize unsubscribes from
 * after its single run.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Collections;
using Enterprise.Common.LiteContainer.Internal;
using System.Linq;

namespace Enterprise.Common.LiteContainer.EagerInitialization
{
	public sealed class EagerObjectsInitializer : IEagerObjectsInitializer
	{
		public EagerObjectsInitializer( ILiteContainer liteContainer )
		{
			_liteContainer = liteContainer;

			_liteContainer.ProvidersRegistrationIsComplete += Initialize;
		}

		public void Add( string objectName )
		{
			CheckConfigurationCompletenessOnNewRegistration();
			// CheckObject keeps no result, because the lookup itself is the existence check, so an
			// unknown name fails here and not at initialization.
			CheckObject( new[] { objectName } );
			_eagerInitializedObjects.Add( objectName );
		}

		public void AddDependent( string dependWhat, string[] dependOn, InitializationOrder initializationOrder )
		{
			CheckState( dependWhat, dependOn, initializationOrder );

			CheckObject( new[] { dependWhat } );
			CheckObject( dependOn );

			// IndexOf gives -1 for a name never added. Example: with list [A, B, C] and dependOn
			// [B, C] the orders are [1, 2], so Before inserts at 1 giving [A, X, B, C] and After
			// inserts at 3 giving [A, B, C, X]. An empty dependOn makes Min and Max throw.
			int[] objectsOrders = dependOn.Select( objectName => _eagerInitializedObjects.IndexOf( objectName ) ).ToArray();

			int insertIndex;

			switch( initializationOrder )
			{
				case InitializationOrder.Before:
					insertIndex = objectsOrders.Min();
					break;

				case InitializationOrder.After:
					insertIndex = objectsOrders.Max() + 1;
					break;

				default:
					throw new ArgumentOutOfRangeException( "initializationOrder" );
			}

			_eagerInitializedObjects.Insert( insertIndex, dependWhat );
		}

		public void Add( Action eagerObjectsGetter )
		{
			CheckConfigurationCompletenessOnNewRegistration();

			_eagerObjectsGetters.Add( eagerObjectsGetter );
		}

		private void CheckConfigurationCompletenessOnNewRegistration()
		{
			if( _configuringIsComplete )
			{
				throw new InvalidOperationException( "can not register eager object initialization request as ProvidersRegistrationIsComplete event is already received" );
			}
		}

		private void Initialize()
		{
			// The flag is set first so that any Add or AddDependent made from a getter during this
			// run throws rather than being skipped.
			_configuringIsComplete = true;

			foreach( var eagerInitializedObject in _eagerInitializedObjects )
			{
				_liteContainer.GetObjectProvider( eagerInitializedObject ).GetObject();
			}

			foreach( var eagerObjectsGetter in _eagerObjectsGetters )
			{
				eagerObjectsGetter();
			}

			// Getters are dropped after their single run, but the name list is kept.
			_eagerObjectsGetters.Clear();

			_liteContainer.ProvidersRegistrationIsComplete -= Initialize;
		}

		private void CheckState( string dependWhat, IEnumerable<string> dependOn, InitializationOrder initializationOrder )
		{
			if( _configuringIsComplete )
			{
				string message = String.Format( "Cannot register depended object because container configuring is complete. dependWhat={0}; dependOn={1}; initializationOrder={2}", dependWhat, dependOn.JoinToString( "," ), initializationOrder );
				throw new ApplicationException( message );
			}
		}

		private void CheckObject( IEnumerable<string> objectNames )
		{
			foreach( var objectName in objectNames )
			{
				_liteContainer.GetObjectProvider( objectName );
			}
		}

		private readonly List<string> _eagerInitializedObjects = new List<string>();
		private readonly List<Action> _eagerObjectsGetters = new List<Action>();
		private readonly ILiteContainer _liteContainer;
		private bool _configuringIsComplete;
	}
}
