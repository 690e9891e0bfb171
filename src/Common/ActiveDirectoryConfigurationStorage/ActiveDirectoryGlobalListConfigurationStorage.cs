/*
 * Stores a global list subset by splitting it into its distributed items rather than writing the
 * list as one value. Save hands each item to a separate identifiable storage, which writes it
 * under that item's Id. Loading builds an empty list from the subset type manager and fills it
 * with every byte-array value of the directory property, whatever server each item belongs to.
 * Writing through the base class path is rejected, so saves must go through Save.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using Configuration.SecurityForExchange.GlobalStorage;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class ActiveDirectoryGlobalListConfigurationStorage<TGlobalList, TDistributedItem> :
        GlobalActiveDirectoryConfigurationStorage where TGlobalList : IGlobalListSubset<TDistributedItem>
        where TDistributedItem : IIdentifiable
    {
        /// <summary>
        /// Used only when loading, to create the empty list instance that the deserialized items
        /// are added to.
        /// </summary>
        private readonly ISubsetTypeManager _subsetTypeManager;
        /// <summary>
        /// Every item of a saved list is written through this storage, one call per item.
        /// </summary>
        private readonly ISubsetStorage _identifiableStorage;

        //--- constructor -----------------------------------------
        public ActiveDirectoryGlobalListConfigurationStorage(
            CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters,
            ActiveDirectoryConfigurationStorageParameters activeDirectoryConfigurationStorageParameters,
            ISubsetTypeManager subsetTypeManager,
            ISubsetStorage identifiableStorage )
            : base( commonActiveDirectoryStorageParameters, activeDirectoryConfigurationStorageParameters )
        {
            AdvancedGuard.CheckValuesNotNull( new { subsetTypeManager, identifiableStorage } );
            _subsetTypeManager = subsetTypeManager;
            _identifiableStorage = identifiableStorage;
        }

        public override void Save( object subset )
        {
            // The cast throws InvalidCastException if the object is not a TGlobalList.
            var globalList = (TGlobalList) subset;
            foreach ( TDistributedItem descriptor in globalList.LocalSubsets )
            {
                // Items are saved one at a time. An empty list makes no calls, and this method
                // removes nothing, so stored items that are no longer in the list stay in place.
                _identifiableStorage.Save( descriptor );
            }
        }

        protected override void SaveSubsetToDirectoryEntryProperty( IPropertyValueCollection subsetActiveDirectoryProperty,
                                                                    byte[] subsetBytes )
        {
            throw new NotSupportedException();
        }

        protected override SubsetLoadingResult LoadSubsetFromDirectoryEntryProperty(
            IPropertyValueCollection subsetActiveDirectoryProperty )
        {
            // The list comes from the type manager and starts empty before the stored items are
            // added.
            var globalList = (TGlobalList) _subsetTypeManager.CreateObject( typeof ( TGlobalList ) );

            // OfType skips any value that is not a byte array. Each remaining value is
            // deserialized and cast to TDistributedItem, and the cast throws if a value holds
            // another type. Items are not filtered by Id, so the loaded list holds one item per
            // stored value.
            globalList.LocalSubsets.AddRange( subsetActiveDirectoryProperty.OfType<byte[]>().Select(
                instanceSubset => (TDistributedItem) DeserializeDistributedItem(instanceSubset) ));
            return new SubsetLoadingResult( globalList );
        }
    }
}
