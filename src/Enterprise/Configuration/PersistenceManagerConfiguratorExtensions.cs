namespace Enterprise.Configuration
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;

    using Enterprise.Common;

    /// <summary>Set of helper methods for IInitializedPersistenceManagerConfigurator.</summary>
    public static class PersistenceManagerConfiguratorExtensions
    {
        /// <summary>
        /// Short-cut method for using with lambda expression usage.
        /// Eg, to add this <code>personSubset.Salary</code> property to be persisted you can use "myPersistenceMangerConfigurato.AddPersitedProperty(() =&gt; personSubset.Salary);".
        /// Basically it is the same as <code>myConfigurator.AddPersistedProperty(typeof(PersonSubset).GetProperty("Salary"))</code>.
        ///  </summary>
        /// <typeparam name="T">Property type.</typeparam>
        /// <param name="configurator">Persistence manager configurator.</param>
        /// <param name="propertyGetter">Expression defining custom property.</param>
        /// <param name="onNewValueLoaded">OnNewValue loaded callback.</param>
        /// <returns>Persistence manager configurator.</returns>
        public static IInitializedPersistenceManagerConfigurator AddPersistedProperty<T>(
            this IInitializedPersistenceManagerConfigurator configurator, 
            Expression<Func<T>> propertyGetter, 
            Action onNewValueLoaded)
        {
            // The configurator, the expression and the callback must all be non-null; pass
            // Actions.DoNothing when no callback is wanted.
            AdvancedGuard.CheckValuesNotNull(configurator, propertyGetter, onNewValueLoaded);

            return configurator.AddPersistedProperty(ExtractPropertyInfo(propertyGetter), onNewValueLoaded);
        }

        /// <summary>
        /// Short-cut method for using with lambda expression usage.
        /// Eg, to add this <code>personSubset.Salary</code> property to be persisted you can use "myPersistenceMangerConfigurato.AddPersitedProperty(() =&gt; personSubset.Salary);".
        /// Basically it is the same as <code>myConfigurator.AddPersistedProperty(typeof(PersonSubset).GetProperty("Salary"))</code>.
        ///  </summary>
        /// <typeparam name="T">Property type.</typeparam>
        /// <param name="configurator">Persistence manager configurator.</param>
        /// <param name="propertyGetter">Expression defining custom property.</param>
        /// <returns>Persistence manager configurator.</returns>
        public static IInitializedPersistenceManagerConfigurator AddPersistedProperty<T>(
            this IInitializedPersistenceManagerConfigurator configurator,
            Expression<Func<T>> propertyGetter)
        {
            // Uses a do-nothing callback, so loading a new value for this property triggers no
            // extra work.
            return AddPersistedProperty(configurator, propertyGetter, Actions.DoNothing);
        }

        private static PropertyInfo ExtractPropertyInfo(LambdaExpression property)
        {
            AdvancedGuard.CheckValuesNotNull(property);
            // Only a direct member access such as () => subset.Salary is accepted; a method call
            // or a converted expression fails here.
            Guard.CheckTrue(property?.Body is MemberExpression, "Invalid property path.");

            // The cast assumes the member is a property; a lambda selecting a field passes the
            // check above but fails this cast.
            return (PropertyInfo)((MemberExpression)property.Body).Member;
        }
    }
}
