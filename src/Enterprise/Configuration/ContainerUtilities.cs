/*
 * Registers a subset object in a lite container so that it is built through a persistence manager.
 * The full overloads first register a PersistenceManager singleton made from four dependency
 * getters. They then register a second singleton whose factory creates the subset with that
 * manager, calls Initialize, lets the caller configure the returned configurator, and returns the
 * result of Build cast to TInterface. Overloads taking a parameterless createObject wrap it so the
 * manager argument is ignored, overloads taking a member expression register under that member's
 * name, and the last overload uses a manager accessor supplied by the caller.
 */
using System;
using System.Linq.Expressions;
using Enterprise.Common;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.Internal;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration
{
	public static class ContainerUtilities
	{
		public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
			ILiteContainerContentManager container,
			Func<ISubsetTypeManager> getSubsetTypeManager,
			Func<IValidator> getValidator,
			Func<IConfigurationManager> getConfigurationManager,
			Func<ISubsetUpdatedEventSource> getSubsetUpdatedEventSource,
			Expression<Func<Func<TInterface>>> member, 
			Func<TClass> createObject,
			Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
			where TClass : TInterface
		{
			// Adapts the parameterless factory by discarding the manager argument, then forwards
			// to the named overload that takes the manager-aware factory.
			return RegisterSingletonWithPersistenceManager<TInterface, TClass>(
				container,
				getSubsetTypeManager,
				getValidator,
				getConfigurationManager,
				getSubsetUpdatedEventSource,
				member,
				_ => createObject(),
				configurePersistenceManager);
		}

		public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
			this ILiteContainerContentManager container,
			Func<ISubsetTypeManager> getSubsetTypeManager,
			Func<IValidator> getValidator,
			Func<IConfigurationManager> getConfigurationManager,
			Func<ISubsetUpdatedEventSource> getSubsetUpdatedEventSource,
			Func<TClass> createObject,
			Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
			where TClass : TInterface
		{
			// Same adaptation as above; with no member expression this call resolves to the
			// overload that registers without a name.
			return RegisterSingletonWithPersistenceManager<TInterface, TClass>(
				container,
				getSubsetTypeManager,
				getValidator,
				getConfigurationManager,
				getSubsetUpdatedEventSource,
				_ => createObject(),
				configurePersistenceManager);
		}

		public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
			ILiteContainerContentManager container,
			Func<ISubsetTypeManager> getSubsetTypeManager,
			Func<IValidator> getValidator,
			Func<IConfigurationManager> getConfigurationManager,
			Func<ISubsetUpdatedEventSource> getSubsetUpdatedEventSource,
			Expression<Func<Func<TInterface>>> member, 
			Func<IPersistenceManager, TClass> createObject,
			Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
			where TClass : TInterface
		{
			// The anonymous object gives the guard each argument under its own name.
			AdvancedGuard.CheckValuesNotNull(
				new {
					container,
					getSubsetTypeManager,
					getValidator,
					getConfigurationManager,
					getSubsetUpdatedEventSource,
					member,
					createObject,
					configurePersistenceManager});

			// The name taken from the member expression is passed to RegisterSingleton below as
			// the registration name.
			string memberName = LiteContainerUtilities.GetMemberName(member);

			// The four getters are called inside the factory lambda, so the dependencies are
			// fetched when the manager is created, not when this method runs.
			var persictedManager = container.RegisterSingleton(() => 
				new PersistenceManager(
					getSubsetTypeManager(), 
					getValidator(),
					getConfigurationManager(),
					getSubsetUpdatedEventSource()));

			return container.RegisterSingleton(
				memberName,
				() =>
				{
					// The steps run in a fixed order: create the subset, bind it to the manager
					// with Initialize to get the configurator, run the caller's configuration,
					// then Build the object that is handed out. They form one build only if every
					// persictedManager() call yields the same manager.
					TClass subset = createObject(persictedManager());
					IInitializedPersistenceManagerConfigurator configurator = persictedManager().Initialize(subset);
					configurePersistenceManager(configurator, subset);
					// The cast throws InvalidCastException if the object returned by Build does
					// not implement TInterface.
					return (TInterface)persictedManager().Build();
				});
		}

		public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
			ILiteContainerContentManager container,
			Func<ISubsetTypeManager> getSubsetTypeManager,
			Func<IValidator> getValidator,
			Func<IConfigurationManager> getConfigurationManager,
			Func<ISubsetUpdatedEventSource> getSubsetUpdatedEventSource,
			Func<IPersistenceManager, TClass> createObject,
			Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
			where TClass : TInterface
		{
			// Unnamed variant of the overload above; the manager is registered the same way, and
			// the subset factory below follows the same order of steps.
			var persictedManager = container.RegisterSingleton(() => 
				new PersistenceManager(
					getSubsetTypeManager(), 
					getValidator(),
					getConfigurationManager(),
					getSubsetUpdatedEventSource()));

			return container.RegisterSingleton(
				() =>
				{
					TClass subset = createObject(persictedManager());
					IInitializedPersistenceManagerConfigurator configurator = persictedManager().Initialize(subset);
					configurePersistenceManager(configurator, subset);
					return (TInterface)persictedManager().Build();
				});
		}

		public static Func<TInterface> RegisterSingletonWithPersistenceManager<TInterface, TClass>(
			ILiteContainerContentManager container,
			Func<PersistenceManager> persictedManager,
			Func<IPersistenceManager, TClass> createObject,
			Action<IInitializedPersistenceManagerConfigurator, TClass> configurePersistenceManager)
			where TClass : TInterface
		{
			// Uses the manager accessor passed in instead of registering a PersistenceManager, so
			// the caller decides which manager the subset is built with.
			return container.RegisterSingleton(
				() =>
				{
					TClass subset = createObject(persictedManager());
					IInitializedPersistenceManagerConfigurator configurator = persictedManager().Initialize(subset);
					configurePersistenceManager(configurator, subset);
					return (TInterface)persictedManager().Build();
				});
		}
	}
}
