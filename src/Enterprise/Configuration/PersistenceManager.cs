/*
 * Binds public, interface-typed properties of a client object to subsets kept in an
 * IConfigurationManager, using reflection. Loading fetches each subset from storage and registers
 * a modify callback on each newly loaded instance that marks it dirty and raises Modified. It then
 * writes the instances into the client's properties. Saving first validates every loaded subset
 * and then writes only the dirty ones. Each property also subscribes to external subset-updated
 * events, which reload and reassign just that property and raise PropertyWasReset; Dispose
 * releases those subscriptions. The client comes from the reflection constructors or from
 * Initialize, and Load and Build write into whatever object _persistedClient holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.Configuration.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Implements <see cref="IPersistenceManager"/>.
    /// </summary>
    public class PersistenceManager :
        IBuildingPersistenceManager, IPersistenceManager, ISubsetSaver, IPersistenceManagerConfigurator,
        IInitializedPersistenceManagerConfigurator, IDisposable
    {
        /// <summary>
        /// Persistence manager which uses reflection approach.
        /// </summary>
        /// <param name="subsetTypeManager">See <see cref="ISubsetTypeManager"/></param>
        /// <param name="validator">See <see cref="IValidator"/></param>
        /// <param name="storage">Storage to save/load subsets to/from.</param>
        /// <param name="subsetStatusEventSource">Subset update event status source.</param>
        /// <param name="instance">Instance to work with.</param>
        /// <param name="persistedPaths">Array of strings that represents persisted properties.</param>
        /// <param name="comparerToUseForPersistedPropertiesReloading">Comparer.</param>
        public PersistenceManager(ISubsetTypeManager subsetTypeManager, IValidator validator, IConfigurationManager storage,
            ISubsetUpdatedEventSource subsetStatusEventSource, object instance, string[] persistedPaths,
            ISubsetsComparer comparerToUseForPersistedPropertiesReloading)
            : this(subsetTypeManager, validator, storage, subsetStatusEventSource)
        {
            AdvancedGuard.CheckValuesNotNull(new { instance, persistedPaths, comparerToUseForPersistedPropertiesReloading });
            _persistedClient = instance;
            _comparerToUseForPersistedPropertiesReloading = comparerToUseForPersistedPropertiesReloading;
            // ToList parses every path eagerly, so a missing, non-interface or setter-less
            // property throws PersistenceUsageException before any subscription is made.
            _properties = persistedPaths.Select(propertyPath => ParseProperty(instance, propertyPath)).ToList();
            foreach (var property in Properties)
            {
                // One subset-updated subscription is made per property, so each property is
                // reloaded independently when its subset changes.
                SubscribeProperty(property);
            }
        }

        /// <summary>
        /// Persistence manager which uses reflection approach.
        /// </summary>
        /// <param name="subsetTypeManager">See <see cref="ISubsetTypeManager"/></param>
        /// <param name="validator">See <see cref="IValidator"/></param>
        /// <param name="storage">Storage to save/load subsets to/from.</param>
        /// <param name="subsetStatusEventSource">Subset update event status source.</param>
        /// <param name="instance">Instance to work with.</param>
        /// <param name="persistedPaths">Array of strings that represents persisted properties.</param>
        public PersistenceManager(ISubsetTypeManager subsetTypeManager, IValidator validator, IConfigurationManager storage,
            ISubsetUpdatedEventSource subsetStatusEventSource, object instance, string[] persistedPaths)
            : this(subsetTypeManager, validator, storage, subsetStatusEventSource, instance, persistedPaths, 
            new AlwaysDifferentSubsetsComparer())
        {
        }

        /// <summary>
        /// This field is not readonly because Initialize can replace the client after construction.
        /// </summary>
        private object _persistedClient;
        /// <summary>
        /// The event starts with Actions.DoNothing, so RaiseModified invokes it with no null check.
        /// </summary>
        private event EventHandler _modified = Actions.DoNothing;
        private readonly List<SubsetInfo> _properties;
        private readonly ISubsetTypeManager _subsetTypeManager;
        private readonly IValidator _validator;
        private readonly ISubsetUpdatedEventSource _subsetStatusEventSource;
        private readonly List<ISubsetUpdatingSubscription> _subsetUpdatingSubscriptions = new List<ISubsetUpdatingSubscription>();
        /// <summary>
        /// This event is raised only from the subset-updated callback, after that property has been
        /// reloaded and reassigned.
        /// </summary>
        private event Action<SubsetInfo> _propertyWasReset = Actions.DoNothing;
        /// <summary>
        /// This initializer only takes effect on the four-argument path; the seven-argument
        /// constructor overwrites it in its body.
        /// </summary>
        private readonly ISubsetsComparer _comparerToUseForPersistedPropertiesReloading = new AlwaysDifferentSubsetsComparer();

        /// <summary>
        /// Creates <see cref="PersistenceManager"/>.
        /// </summary>
        /// <param name="subsetTypeManager">See <see cref="ISubsetTypeManager"/></param>
        /// <param name="validator">See <see cref="IValidator"/></param>
        /// <param name="storage">Storage to save/load subsets to/from.</param>
        /// <param name="subsetStatusEventSource">Subset update event status source.</param>
        public PersistenceManager(ISubsetTypeManager subsetTypeManager, IValidator validator, IConfigurationManager storage,
            ISubsetUpdatedEventSource subsetStatusEventSource)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetTypeManager, validator, storage, subsetStatusEventSource });
            _subsetTypeManager = subsetTypeManager;
            _validator = validator;
            Storage = storage;
            // On the configurator path the list starts empty and is filled by
            // AddPersistedProperty.
            _properties = new List<SubsetInfo>();
            _subsetStatusEventSource = subsetStatusEventSource;
            _subsetUpdatingSubscriptions = new List<ISubsetUpdatingSubscription>();
        }

        #region Load/Save/IsModified/Validate

        #region IPersistenceManager methods
        public bool IsModified
        {
            // Unloaded subsets are ignored. For example, with one loaded and edited subset and one
            // never loaded, the result is true; before any Load it is false.
            get { return Properties.Any(subsetInfo => subsetInfo.SubsetInstance != null && subsetInfo.IsModified); }
        }

        public void Load()
        {
            this.InternalLoad();
        }

        public bool Validate()
        {
            return ValidateSubsets().IsValid;
        }

        public void Save()
        {
            // Validation covers every loaded subset before anything is written, so one invalid
            // subset blocks all saves.
            var validationResult = ValidateSubsets();
            if (!validationResult.IsValid)
            {
                // Each message is followed by a newline, so messages "A" and "B" give "A",
                // newline, "B", newline.
                string messages = validationResult.ValidationResults.Aggregate(string.Empty,
                    (result, next) => result + next.Message + Environment.NewLine);
                throw new ValidationException(validationResult.ValidationResults, string.Format("Subset {0} is not valid.{1}{2}",
                                        validationResult.InvalidSubsetInfo.SubsetInstance.GetType(), Environment.NewLine, messages));
            }
            // Only loaded, dirty subsets are written, and each flag is cleared right after its
            // save, so a repeated Save with no edits writes nothing.
            foreach (var subsetInfo in Properties.Where(subsetInfo => subsetInfo.SubsetInstance != null && subsetInfo.IsModified))
            {
                Storage.Save(subsetInfo.SubsetInstance);
                subsetInfo.IsModified = false;
            }
        }

        /// <summary>
        /// Modified event. <see cref="IPersistenceManager.Modified"/>
        /// </summary>
        public event EventHandler Modified
        {
            add { _modified += value; }
            remove { _modified -= value; }
        }
        #endregion

        #region IBuildingPersistenceManager methods
        public object Build()
        {
            // Build is the same load as Load, but it returns the client with its properties
            // assigned.
            return InternalLoad();
        }

        public event Action<SubsetInfo> PropertyWasReset
        {
            add { _propertyWasReset += value; }
            remove { _propertyWasReset -= value; }
        }
        #endregion

        public void Dispose()
        {
            // Each subscription is disposed and then the list is cleared, so a second Dispose
            // finds nothing to release.
            foreach (var subsetUpdatingSubscription in _subsetUpdatingSubscriptions)
            {
                subsetUpdatingSubscription.Dispose();
            }
            _subsetUpdatingSubscriptions.Clear();
        }

        #endregion

        #region IPersistenceManagerConfigurator, IInitializedPersistenceManagerConfigurator methods

        /// <summary>
        /// Adds persisted propertyInfo.
        /// </summary>
        /// <param name="propertyInfo">PropertyInfo to associate with a persisted subset.</param>
        /// <param name="onNewValueLoaded">Action which will be invoked when new value is set to property.</param>
        public IInitializedPersistenceManagerConfigurator AddPersistedProperty(PropertyInfo propertyInfo, Action onNewValueLoaded)
        {
            AdvancedGuard.CheckValuesNotNull(new { propertyInfo, onNewValueLoaded });
            // The same interface and public-setter checks apply here as on the path-string
            // constructor.
            var property = ParseProperty(propertyInfo);
            property.OnNewValueLoadedAction = onNewValueLoaded;
            _properties.Add(property);
            // The subscription is made immediately, so the property reacts to subset updates even
            // before the first Load.
            SubscribeProperty(property);
            return this;
        }

        public IInitializedPersistenceManagerConfigurator Initialize(object instance)
        {
            AdvancedGuard.CheckValuesNotNull(new { instance });
            // Only the client changes here; properties are held as PropertyInfo, so this may come
            // before or after AddPersistedProperty.
            _persistedClient = instance;
            return this;
        }
        #endregion

        /// <summary>
        /// Raises the Modified event.
        /// </summary>
        /// <remarks>
        /// Raise event with empty EventArgs.
        /// </remarks>
        public virtual void RaiseModified()
        {
            // This is invoked from the modify hook set in LoadSubset; overriding it changes how
            // subset edits are announced.
            _modified(this, EventArgs.Empty);
        }

        public void OnLoading(object sender, EventArgs args)
        {
            this.Load();
        }

        public void OnSaving(object sender, EventArgs args)
        {
            this.Save();
        }

        /// <summary>
        /// Storage to load/save subsets.
        /// </summary>
        protected IConfigurationManager Storage { get; private set; }

        /// <summary>
        /// List of persisted properties.
        /// </summary>
        protected IEnumerable<SubsetInfo> Properties
        {
            get { return _properties; }
        }

        /// <summary>
        /// Sets new property values.
        /// If you want to change this behavior
        /// you should override it.
        /// </summary>
        /// <remarks>
        /// By default this method calls DoSetPersistedPropertiesValue.
        /// </remarks>
        protected virtual void SetSubsets()
        {
            // This is the override point for assigning loaded subsets; overrides can still call
            // DoSetPersistedPropertiesValue to keep the default behaviour.
            DoSetPersistedPropertiesValue();
        }

        /// <summary>
        /// Sets new property values.
        /// </summary>
        protected void DoSetPersistedPropertiesValue()
        {
            foreach (var subsetInfo in Properties)
            {
                SetSubset(subsetInfo);
            }
        }

        /// <summary>
        /// Saves subset to subsetInfo.PersistedClient property.
        /// </summary>
        /// <param name="subsetInfo">SubsetInformation struct representing subset.</param>
        protected virtual void SetSubset(SubsetInfo subsetInfo)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetInfo });
            // The value is written into the current client, so it goes to whatever Initialize or
            // the constructor last supplied.
            subsetInfo.UpdatePersistedPropertyValue(_persistedClient);
        }

        /// <summary>
        /// Internal load.
        /// </summary>
        protected object InternalLoad()
        {
            // Every subset is loaded before any is assigned, so a storage failure partway through
            // leaves the client's properties unchanged.
            foreach (var subsetInfo in Properties)
            {
                LoadSubset(subsetInfo);
            }
            SetSubsets();
            return _persistedClient;
        }

        /// <summary>
        /// Returns SubsetInfo.
        /// </summary>
        /// <param name="instance">Object that stores persisted instance property.</param>
        /// <param name="persistedPath">Name of property.</param>
        private static SubsetInfo ParseProperty(object instance, string persistedPath)
        {
            // Only public instance properties match, and inherited ones are found as well; an
            // unknown name yields null and the exception below.
            PropertyInfo propertyInfo = instance.GetType().GetProperty(persistedPath, BindingFlags.Instance | BindingFlags.Public);
            Guard.CheckNotNull(propertyInfo, () => new PersistenceUsageException(string.Format("Public instance property with name {0} is not found in object '{1}'.", 
                persistedPath, instance)));
            return ParseProperty(propertyInfo);
        }

        /// <summary>
        /// Returns SubsetInfo for property.
        /// </summary>
        private static SubsetInfo ParseProperty(PropertyInfo propertyInfo)
        {
            CheckConstraints(propertyInfo);
            return new SubsetInfo(propertyInfo);
        }

        /// <summary>
        /// Checks constraints for persisted properties. Throws exception if some constraint is false.
        /// </summary>
        private static void CheckConstraints(PropertyInfo propertyInfo)
        {
            // Any non-interface property type is rejected, even when it has a public setter.
            if (!propertyInfo.PropertyType.IsInterface)
            {
                throw CreatePersistentAttributeUsageException("Property type is not an interface.", propertyInfo);
            }
            // GetSetMethod(false) returns only a public setter, so properties with private or
            // internal setters are rejected.
            Guard.CheckNotNull(propertyInfo.GetSetMethod(false),
                () => CreatePersistentAttributeUsageException("Public setter for property is not found.", propertyInfo));
        }

        private static PersistenceUsageException CreatePersistentAttributeUsageException(string message, PropertyInfo info)
        {
            return new PersistenceUsageException(string.Format("Invalid PersistentAttribute usage - {0}. PropertyName={1}, PropertyType={2}, DeclaringType={3}.",
                message, info.Name, info.PropertyType, info.DeclaringType));
        }

        private void SubscribeProperty(SubsetInfo property)
        {
            // The subscription is keyed by the property's subset type. The callback reloads,
            // reassigns the client property, and only then notifies PropertyWasReset listeners, so
            // they see the new value.
            var updatingSubscription = _subsetStatusEventSource.SubscribeToSubsetUpdatedEvent(property.SubsetHoldingPropertyType,
                () =>
                {
                    LoadSubset(property);
                    SetSubset(property);
                    _propertyWasReset(property);
                });
            // Subscriptions are kept so Dispose can release them.
            _subsetUpdatingSubscriptions.Add(updatingSubscription);
        }

        private SubsetValidationResults ValidateSubsets()
        {
            // Subsets not yet loaded are skipped, so Validate before any Load returns true.
            foreach (var subsetInfo in Properties.Where(info => info.SubsetInstance != null))
            {
                var validationResults = _validator.Validate(subsetInfo.SubsetInstance);
                if (!validationResults.IsValid)
                {
                    // The scan stops at the first invalid subset, so later subsets go unchecked
                    // and Save's exception reports only this one.
                    return new SubsetValidationResults()
                        {
                            InvalidSubsetInfo = subsetInfo,
                            ValidationResults = validationResults
                        };
                }
            }
            // The default result holds an empty result set and a null InvalidSubsetInfo, which
            // means every loaded subset passed.
            return new SubsetValidationResults();
        }

        private class SubsetValidationResults
        {
            public SubsetValidationResults()
            {
                // An empty Enterprise Library ValidationResults reports IsValid as true, so a new
                // instance stands for success.
                ValidationResults = new ValidationResults();
            }

            public bool IsValid
            {
                get { return ValidationResults.IsValid; }
            }

            public ValidationResults ValidationResults { get; set; }

            public SubsetInfo InvalidSubsetInfo { get; set; }
        }
        private void LoadSubset(SubsetInfo subsetInfo)
        {
            var oldValue = subsetInfo.SubsetInstance;
            // Storage is queried by the property's subset type on every load, including reloads
            // triggered by update events.
            var newValue = Storage.Load(subsetInfo.SubsetHoldingPropertyType);
            if (NeedToLoadNewSubsetValue(oldValue, newValue))
            {
                // The hook goes on the new instance only; any later modification reported for it
                // marks this subset dirty and raises Modified.
                _subsetTypeManager.AddActionOnModify(newValue, () =>
                {
                    subsetInfo.IsModified = true;
                    RaiseModified();
                });
                // The client property itself is assigned afterwards, by SetSubset in InternalLoad
                // or in the update callback.
                subsetInfo.PreparePropertyForUpdate(newValue);
            }
            else
            {
                // When the comparer judges the stored value equal, the current instance and its
                // hook are kept and the dirty flag is reset.
                subsetInfo.IsModified = false;
            }
        }

        private bool NeedToLoadNewSubsetValue(object oldValue, object newValue)
        {
            AdvancedGuard.CheckValuesNotNull(new { newValue });
            // On the first load oldValue is null, so the result is true whatever the comparer
            // says; on later loads the comparer decides.
            return oldValue == null || !_comparerToUseForPersistedPropertiesReloading.AreSubsetsEqual(oldValue, newValue);
        }
    }
}
