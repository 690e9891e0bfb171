/*
 * Builds registry-backed storage for settings types that carry RegistryStoredAttribute.
 * CanHandleSubsetType only checks that the attribute is present. CreateSubsetStorage reads the
 * attribute, works out the storage name, and creates a RegistryConfigurationStorage that shares
 * this factory's subset type manager.
 */
using System;
using Enterprise.Configuration.Persistence;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Common.Localizing;
using Enterprise.Common.Reflection;

namespace Enterprise.Configuration.Storage
{
    public class RegistryStorageFactory : ISubsetStorageFactory
    {
        public RegistryStorageFactory(ISubsetTypeManager subsetTypeManager, IResourceProvider resourceProvider)
        {
            Enterprise.Common.AdvancedGuard.CheckValuesNotNull(new { subsetTypeManager, resourceProvider });

            SubsetTypeManager = subsetTypeManager;
            ResourceProvider = resourceProvider;
        }

        public virtual ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            Enterprise.Common.AdvancedGuard.CheckValuesNotNull(new { settingsType });

            // The lambda supplies the NotSupportedException for a type without the attribute, so
            // callers that have not first checked CanHandleSubsetType get that error here.
            RegistryStoredAttribute storedAttribute = settingsType.RequestCustomAttribute<RegistryStoredAttribute>(() => 
                new NotSupportedException(string.Format("Creation of properties storage failed: no {0} attribute specified on {1}", typeof(RegistryStoredAttribute).FullName, settingsType.FullName)));

            string storageName = storedAttribute.StorageName;

            // A non-null ResourceName overrides StorageName with a localized string from the
            // resource provider, so StorageName is used only when no resource name is set.
            if (storedAttribute.ResourceName != null)
            {
                storageName = ResourceProvider.GetString(storedAttribute.ResourceName);
            }

            return new RegistryConfigurationStorage(storageName, settingsType, this.SubsetTypeManager);
        }

        public virtual bool CanHandleSubsetType(Type settingsType)
        {
            Enterprise.Common.AdvancedGuard.CheckValuesNotNull(new { settingsType });
            return ReflectionHelper.HasAttribute(settingsType, typeof(RegistryStoredAttribute));
        }

        /// <summary>
        /// The property is protected so that subclasses overriding the virtual methods can reuse
        /// the injected dependencies.
        /// </summary>
        protected ISubsetTypeManager SubsetTypeManager { get; private set; }
        protected IResourceProvider ResourceProvider { get; private set; }
    }
}
