/*
 * Registration and lookup helpers over the container interfaces. Each registration wraps a Func<T>
 * as a Func<object> in a SingletonObjectProvider or a PrototypeObjectProvider. It then picks an
 * identifier (a member name from an expression, a given name, or a new Guid string), registers
 * under typeof(T) and mostly returns a getter from GetObjectGetter. Overloads without registerNew
 * pass true, so registering an existing descriptor again throws in LiteIocContainer; false
 * replaces the entry.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Enterprise.Common.LiteContainer.Internal;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer
{
	public static class LiteContainerExtensions
	{
		public static void Register( this ILiteContainerRegistrar container, string objectIdentifier, Type objectType, IObjectProvider objectProvider )
		{
			container.Register( objectIdentifier, objectType, objectProvider, true );
		}

		public static T Add< T >( this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, T instance )
		{
			string name = member.GetMemberName();
			// The provider only hands back the instance given here, so no creation code runs.
			Func<object> createObject = () => instance;

			container.Register( name, typeof( T ), new SingletonObjectProvider( createObject ) );
			return instance;
		}

		public static T Add< T >( this ILiteContainerContentManager container, T instance )
		{
			// A fresh Guid string never collides, so this object can be found in the container
			// only by type lookup or through the descriptor list.
			string name = Guid.NewGuid().ToString();

			Func<object> createObject = () => instance;

			container.Register( name, typeof( T ), new SingletonObjectProvider( createObject ) );
			return instance;
		}

		public static Func<T> RegisterSingleton<T>( this ILiteContainerContentManager container, Func<T> createObject )
		{
			// Wraps the typed factory so the provider can store it as a Func<object>; value types
			// are boxed here.
			Func<object> createValue = () => createObject();

			string name = Guid.NewGuid().ToString();

			container.Register( name, typeof( T ), new SingletonObjectProvider( createValue ) );
			return container.GetObjectGetter<T>( name );
		}

		public static Func<T> RegisterSingleton<T>( this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, Func<T> createObject )
		{
			return RegisterSingleton( container, member, createObject, true );
		}

		public static Func<T> RegisterSingleton<T>( this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, Func<T> createObject, bool registerNew )
		{
			return RegisterSingleton( container, member, createObject, registerNew, Actions.DoNothing, Actions.DoNothing );
		}

		public static Func<T> RegisterSingleton<T>( this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, Func<T> createObject, bool registerNew, Action<T> objectCreated, Action<T> objectDisposing )
		{
			Func<object> createValue = () => createObject();

			SingletonObjectProvider objectProvider = new SingletonObjectProvider( createValue );

			// The handlers cast back to T; the shorter overloads pass Actions.DoNothing for both.
			objectProvider.ObjectCreated += obj => objectCreated( ( T )obj );
			objectProvider.ObjectDisposing += obj => objectDisposing( ( T )obj );

			return container.RegisterObjectProviderAndReturnGetter( member, objectProvider, registerNew );
		}

		public static Func<T> RegisterSingleton<T>( this ILiteContainerContentManager container, string objectName, Func<T> createObject )
		{
			return RegisterSingleton( container, objectName, createObject, true );
		}

		public static Func<T> RegisterSingleton<T>( this ILiteContainerContentManager container, string objectName, Func<T> createObject, bool registerNew )
		{
			Func<object> createValue = () => createObject();

			container.Register( objectName, typeof( T ), new SingletonObjectProvider( createValue ), registerNew );
			return container.GetObjectGetter<T>( objectName );
		}

		public static Func<T> RegisterPrototype< T >( this ILiteContainerContentManager container, Func<T> createObject )
		{
			Func<object> factory = () => createObject();

			string name = Guid.NewGuid().ToString();

			container.Register( name, typeof( T ), new PrototypeObjectProvider( factory ) );
			return container.GetObjectGetter<T>( name );
		}

		public static Func<T> RegisterPrototype< T >( this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, Func<T> createObject )
		{
			Func<object> createValue = () => createObject();

			return container.RegisterObjectProviderAndReturnGetter( member, new PrototypeObjectProvider( createValue ) );
		}

		public static Func<T> GetObjectGetter<T>( this ILiteContainerAccessor container, string objectIdentifier )
		{
			// The provider is looked up once, now. An unknown identifier fails here, and the
			// getter keeps this provider even if a later registerNew=false call replaces the
			// entry.
			IObjectProvider objectProvider = container.GetObjectProvider( objectIdentifier );
			return () => ( T )objectProvider.GetObject();
		}

		public static Func<T> GetObjectGetter< T >( this ILiteContainerAccessor container )
		{
			// Single throws unless exactly one provider is registered for this exact type; in
			// LiteIocContainer a base or interface type doesn't match.
			IObjectProvider objectProvider = container.GetAllObjectProvidersForType( typeof( T ) ).Single();
			return () => ( T )objectProvider.GetObject();
		}

		public static Func<T> RegisterObjectProviderAndReturnGetter<T>(this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, IObjectProvider objectProvider)
		{
			return RegisterObjectProviderAndReturnGetter( container, member, objectProvider, true );
		}

		public static Func<T> RegisterObjectProviderAndReturnGetter<T>(this ILiteContainerContentManager container, Expression<Func<Func<T>>> member, IObjectProvider objectProvider, bool registerNew)
		{
			// For example, () => Logger registers under "Logger", and the same name then builds
			// the getter.
			string name = member.GetMemberName();

			container.Register( name, typeof( T ), objectProvider, registerNew );
			return container.GetObjectGetter<T>( name );
		}
	}
}
