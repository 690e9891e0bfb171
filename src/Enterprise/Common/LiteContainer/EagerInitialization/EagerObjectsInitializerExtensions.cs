/*
 * Overloads of AddDependent that turn a member-access expression, or a single name, into the name
 * array the interface method takes.
 */
using System;
using System.Linq.Expressions;
using Enterprise.Common.LiteContainer.Internal;

namespace Enterprise.Common.LiteContainer.EagerInitialization
{
	public static class EagerObjectsInitializerExtensions
	{
		public static void AddDependent<T>( this IEagerObjectsInitializer eagerObjectsInitializer, string dependWhat, InitializationOrder initializationOrder,
		                                  Expression<Func<Func<T>>> dependOn )
		{
			// The name is the member's own name: () => Logger gives "Logger", which matches the
			// identifier that the member-based registrations use.
			eagerObjectsInitializer.AddDependent( dependWhat, dependOn.GetMemberName(), initializationOrder );
		}

		public static void AddDependent( this IEagerObjectsInitializer eagerObjectsInitializer, string dependWhat, string dependOn,
		                                 InitializationOrder initializationOrder )
		{
			eagerObjectsInitializer.AddDependent( dependWhat, new[] { dependOn }, initializationOrder );
		}
	}
}
