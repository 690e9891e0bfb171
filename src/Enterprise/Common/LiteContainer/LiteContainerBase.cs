/*
 * Base class that holds a content manager and lets subclasses register singletons through the
 * LiteContainerExtensions methods, each of which returns a typed getter.
 */
using System;
using System.Linq.Expressions;

namespace Enterprise.Common.LiteContainer
{
	public class LiteContainerBase
	{
		protected LiteContainerBase( ILiteContainerContentManager container )
		{
			Container = container;
		}

		protected ILiteContainerContentManager Container { get; private set; }

		protected Func<T> RegisterSingleton<T>( Func<T> createObject )
		{
			return Container.RegisterSingleton( createObject );
		}

		protected Func<T> RegisterSingleton<T>( Expression<Func<Func<T>>> member, Func<T> createObject )
		{
			return Container.RegisterSingleton( member, createObject );
		}
	}
}
