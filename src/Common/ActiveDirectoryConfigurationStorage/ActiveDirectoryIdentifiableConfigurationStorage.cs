/*
 * Keeps one subset per server inside a single multi-valued directory property, where each value is
 * a serialized item whose Id names the server it belongs to. Save sets a missing Id to this
 * server's identifier and then runs the base save. That save path calls
 * SaveSubsetToDirectoryEntryProperty, which replaces the value with the same Id or appends a new
 * one. Loading returns only the value whose Id equals this server's identifier. Remove opens the
 * subset entry and deletes this server's value. Every lookup deserializes stored values in order,
 * so the cost grows with the number of values.
 */
using System.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using ClusterAwareness.ActiveDirectory;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Subsets;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class ActiveDirectoryIdentifiableConfigurationStorage : GlobalActiveDirectoryConfigurationStorage
    {
        /// <summary>
        /// Supplies this server's identifier. It is used for the default Id on save, as the load
        /// filter and as the key for Remove.
        /// </summary>
        private readonly IServerIdentityProvider _serverIdentityProvider;

        //--- constructor -----------------------------------------

        public ActiveDirectoryIdentifiableConfigurationStorage(
            CommonActiveDirectoryStorageParameters commonActiveDirectoryStorageParameters,
            ActiveDirectoryConfigurationStorageParameters activeDirectoryConfigurationStorageParameters,
            IServerIdentityProvider serverIdentityProvider )
            : base( commonActiveDirectoryStorageParameters, activeDirectoryConfigurationStorageParameters )
        {
            AdvancedGuard.CheckValuesNotNull( new { serverIdentityProvider } );
            _serverIdentityProvider = serverIdentityProvider;
        }


        //--- methods ---------------------------------------------

        public void Remove()
        {
            // The entry at the subset's LDAP path is opened, and the removal runs against that
            // entry in the callback.
            CommonActiveDirectoryStorageParameters.DirectoryEntryFactory.OpenSubsetDirectoryEntry(
                GetSubsetPath().ToLdapPath(),
                RemoveFromActiveDirectoryProperty );
        }

        public override void Save( object subset )
        {
            // A null or empty Id is set to this server's identifier, so the value is stored under
            // this server. A non-empty Id is kept, so a subset carrying another server's Id
            // replaces that server's value.
            if ( string.IsNullOrEmpty( ( (IIdentifiable) subset ).Id ) )
            {
                ( (IIdentifiable) subset ).Id = _serverIdentityProvider.ServerIdentifier;
            }
            // The Id is set before this call, because SaveSubsetToDirectoryEntryProperty reads the
            // Id back from the serialized bytes to find the value to replace.
            base.Save( subset );
        }

        protected override void SaveSubsetToDirectoryEntryProperty( IPropertyValueCollection subsetActiveDirectoryProperty,
                                                                    byte[] subsetBytes )
        {
            int subsetIndex;
            // Example: the property holds values with Ids A and B. Saving B replaces index 1 in
            // place, and saving C appends, giving A, B, C. If each save goes through here, each Id
            // keeps one value.
            if ( GetSubsetIndex( subsetActiveDirectoryProperty, subsetBytes, out subsetIndex ) )
            {
                ( (IList) subsetActiveDirectoryProperty )[subsetIndex] = subsetBytes;
            }
            else
            {
                subsetActiveDirectoryProperty.Add( subsetBytes );
            }
        }

        protected override SubsetLoadingResult LoadSubsetFromDirectoryEntryProperty(
            IPropertyValueCollection subsetActiveDirectoryProperty )
        {
            // Every byte-array value is deserialized, and only those whose Id equals this server's
            // identifier are kept.
            IIdentifiable[] identifiableSubsets =
                subsetActiveDirectoryProperty.OfType<byte[]>()
                    .Select( DeserializeDistributedItem )
                    .Where( subset => subset.Id == _serverIdentityProvider.ServerIdentifier )
                    .ToArray();
            // When no value belongs to this server, the subset is reported as unavailable instead
            // of raising an error.
            if ( !identifiableSubsets.Any() )
            {
                return SubsetLoadingResult.SubsetIsUnavailable;
            }
            // Single throws InvalidOperationException if two stored values carry this server's Id.
            return new SubsetLoadingResult( identifiableSubsets.Single() );
        }

        /// <summary>
        /// Deserializes the new bytes only to get their Id, then searches for a stored value with
        /// that Id.
        /// </summary>
        private bool GetSubsetIndex( IPropertyValueCollection subsetActiveDirectoryProperty,
                                                               byte[] subsetBytes, out int subsetIndex )
        {
            var distributedItem = DeserializeDistributedItem( subsetBytes );
            return GetSubsetIndex( subsetActiveDirectoryProperty, distributedItem.Id, out subsetIndex );
        }

        /// <summary>
        /// Searches for the value that belongs to this server. Remove uses it.
        /// </summary>
        private bool GetSubsetIndex( IPropertyValueCollection subsetActiveDirectoryProperty,
                                                               out int subsetIndex )
        {
            return GetSubsetIndex( subsetActiveDirectoryProperty, _serverIdentityProvider.ServerIdentifier, out subsetIndex );
        }

        /// <summary>
        /// A linear scan that returns the first value whose Id matches, with its index. If nothing
        /// matches it returns false with index -1. Each value is cast to byte[], so a value of
        /// another type throws here, whereas loading skips it with OfType.
        /// </summary>
        private bool GetSubsetIndex( IPropertyValueCollection subsetActiveDirectoryProperty,
                                                               string instanceId, out int subsetIndex )
        {
            for ( int index = 0; index < subsetActiveDirectoryProperty.Count; index++ )
            {
                var byteSubset = (byte[]) subsetActiveDirectoryProperty[index];
                var distributedItem = DeserializeDistributedItem( byteSubset );
                if ( distributedItem.Id == instanceId )
                {
                    subsetIndex = index;
                    return true;
                }
            }
            subsetIndex = -1;
            return false;
        }

        private void RemoveFromActiveDirectoryProperty( IDirectoryEntry entry )
        {
            // The index is found in the body property returned by the base class but is removed
            // from the "msDS-ByteArray" property, so both must refer to the same value list.
            IPropertyValueCollection subsetActiveDirectoryProperty = GetSubsetBodyProperty( entry );
            int subsetIndex;
            if ( GetSubsetIndex( subsetActiveDirectoryProperty, out subsetIndex ) )
            {
                entry.Properties["msDS-ByteArray"].RemoveAt( subsetIndex );
                // Changes are committed only when a value was removed. If this server has no
                // value, the entry is left untouched.
                entry.CommitChanges();
            }
        }
    }
}
