/*
 * Stores a subset object as registry values under one key in HKEY_LOCAL_MACHINE, one value per
 * public instance property, named after the property. Load reports the subset as available only if
 * the key exists. In that case it creates a fresh object through the subset type manager and
 * copies each stored value onto the matching property. Save reads every public property and hands
 * its value to the value storage for that property's type. Reads and writes through one instance
 * are serialized by a private lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common;
using Enterprise.Configuration.Persistence;
using Microsoft.Win32;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Represents a subset storage which acquires subsset from registry
    /// </summary>
    public sealed class RegistryConfigurationStorage : ISubsetStorage
    {
        private readonly string _registryPath;
        private readonly object _syncLock;
        private readonly Dictionary<Type, IRegistryValueStorage> _registryValueStorages;
        private readonly Type _settingsType;
        private readonly ISubsetTypeManager _subsetTypeManager;

        public RegistryConfigurationStorage(string registryPath, Type settingsType, ISubsetTypeManager subsetTypeManager)
        {
            _syncLock = new object();
            // Lookup is by exact property type, so only string, int, long and bool have an entry;
            // any other property type, such as int? or an enum, makes GetRegistryStorage throw
            // KeyNotFoundException.
            _registryValueStorages = new Dictionary<Type, IRegistryValueStorage>
                                         {
                                             { typeof(string), new StringRegistryValueCodec() },
                                             { typeof(int), new IntRegistryValueStorage() },
                                             { typeof(long), new LongRegistryValueStorage() },
                                             { typeof(bool), new BooleanRegistryValueStorage() }
                                         };

            AdvancedGuard.CheckValuesNotNull(settingsType, subsetTypeManager);

            _subsetTypeManager = subsetTypeManager;

            _settingsType = settingsType;
            // With a null or empty path, the key becomes Software\ plus the assembly name plus \
            // plus the full type name. For example, MyApp.ISampleSettings in assembly MyApp.Core
            // gives Software\MyApp.Core\MyApp.ISampleSettings.
            _registryPath = string.IsNullOrEmpty(registryPath)
                                               ? @"Software\" +
                                                 Assembly.GetAssembly(_settingsType).GetName().Name + @"\" +
                                                 _settingsType.FullName
                                               : registryPath;
        }

        #region Implementation of ISubsetLoader

        public SubsetLoadingResult Load()
        {
            // SubsetLoadingResult runs this lambda at once when the key exists, so all registry
            // reads happen inside Load; when the key is missing nothing is read or created.
            return new SubsetLoadingResult(RegistryContainsSubset(), () =>
                {
                    var subset = _subsetTypeManager.CreateObject(_settingsType);
                    // Loads all public properties, inherited ones included, as Save writes them.
                    var subsetPublicProperties = subset.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                    var storedValues = GetPropertiesValues(subsetPublicProperties);
                    // Only properties that got a value back from the registry are assigned; the
                    // rest keep whatever the newly created object gave them.
                    var currentVersionedProperties = subsetPublicProperties.Where(storedValues.ContainsKey);
                    foreach (var property in currentVersionedProperties)
                    {
                        // Throws before assigning a property if its stored value's runtime type
                        // cannot be assigned to the property's type.
                        Guard.CheckInvariant(property.PropertyType.IsAssignableFrom(storedValues[property].GetType()), "Type " + property.PropertyType + " cannot be stored in registry");
                        property.SetValue(subset, storedValues[property], null);
                    }

                    return subset;
                });
        }

        public void Save(object subset)
        {
            Guard.CheckNotNull(subset, "subset");

            var subsetPropertyValues = new Dictionary<PropertyInfo, object>();
            // Inherited properties are written too, matching what Load reads.
            foreach (var property in subset.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Every public property is written, null values included; each one is passed to
                // its type's value storage as is.
                subsetPropertyValues[property] = property.GetValue(subset, null);
            }
            SetPropertiesValues(subsetPropertyValues);
        }

        public Type SettingsType
        {
            get { return _settingsType; }
        }

        #endregion
        #region Methods

        private void SetPropertiesValues(IDictionary<PropertyInfo, object> propertiesValues)
        {
            Guard.CheckNotNull(propertiesValues, "propertiesValues");

            // The lock covers the whole write, and GetPropertiesValues takes the same lock, so a
            // load through this instance never runs in the middle of a save.
            lock (_syncLock)
            {
                using (var root = GetSubsetRootRegKey())
                {
                    foreach (var propertyValue in propertiesValues)
                    {
                        // Each value is written under the property's name, which is the same name
                        // GetPropertiesValues reads back.
                        GetRegistryStorage(propertyValue.Key.PropertyType).Store(propertyValue.Value, root, propertyValue.Key.Name);
                    }
                }
            }
        }

        private IDictionary<PropertyInfo, object> GetPropertiesValues(PropertyInfo[] properties)
        {
            Guard.CheckNotNull(properties, "properties");

            var result = new Dictionary<PropertyInfo, object>();

            lock (_syncLock)
            {
                // Opens the key read-only when it exists; otherwise it creates it, so the loop
                // always gets a non-null key.
                using (var root = Registry.LocalMachine.OpenSubKey(_registryPath) ?? GetSubsetRootRegKey())
                {
                    foreach (var propertyInfo in properties)
                    {
                        // The value storage reports a found value through the callback; a property
                        // it never reports stays out of the result and is skipped by Load.
                        GetRegistryStorage(propertyInfo.PropertyType).Load(root, propertyInfo.Name, propertyInfo, value => result[propertyInfo] = value);
                    }
                }
            }

            return result;
        }

        private IRegistryValueStorage GetRegistryStorage(Type valueType)
        {
            return _registryValueStorages[valueType];
        }

        private bool RegistryContainsSubset()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(_registryPath))
            {
                // Only the key's existence counts, so an existing key with no values still reports
                // the subset as available.
                return key != null;
            }
        }

        private RegistryKey GetSubsetRootRegKey()
        {
            // CreateSubKey opens the key for writing if it exists, or creates it along with any
            // missing parent keys.
            return Registry.LocalMachine.CreateSubKey(_registryPath);
        }

        #endregion
    }
}
