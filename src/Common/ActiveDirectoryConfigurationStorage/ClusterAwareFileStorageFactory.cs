/*
 * Wraps a file storage factory so that clustered subset types are claimed only while Exchange is
 * not running clustered. In that case those settings go to file storage. Creating a storage is
 * passed straight to the wrapped factory, and only the type check adds behaviour.
 */
using System;
using Common.Configuration.SubsetsInformation;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class ClusterAwareFileStorageFactory : ISubsetStorageFactory
    {
        private readonly ISubsetStorageFactory _fileStorageFactory;
        private readonly IExchangeClusterStatusProvider _exchangeClusterStatusProvider;
        private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;

        public ClusterAwareFileStorageFactory( ISubsetStorageFactory fileStorageFactory,
                                               ISubsetDescriptionProvider subsetDescriptionProvider,
                                               IExchangeClusterStatusProvider exchangeClusterStatusProvider )
        {
            AdvancedGuard.CheckValuesNotNull( new { fileStorageFactory, exchangeClusterStatusProvider, subsetDescriptionProvider } );
            _fileStorageFactory = fileStorageFactory;
            _exchangeClusterStatusProvider = exchangeClusterStatusProvider;
            _subsetDescriptionProvider = subsetDescriptionProvider;
            _exchangeClusterStatusProvider = exchangeClusterStatusProvider;
        }
        #region ISubsetStorageFactory Members

        public ISubsetStorage CreateSubsetStorage( Type settingsType )
        {
            // No type check is made here, so a caller is expected to call CanHandleSubsetType
            // first.
            return _fileStorageFactory.CreateSubsetStorage( settingsType );
        }

        public bool CanHandleSubsetType( Type settingsType )
        {
            // Non-clustered subset types are never claimed. For clustered types, the cluster
            // status is read on every call, so the answer can change between calls when the
            // cluster type changes.
            if ( TraitsHelper.IsClusteredSubset( _subsetDescriptionProvider.Find( settingsType ) ) )
                return !ClusterAwareness.Interfaces.ClusterTypeExtensions.IsClustered( _exchangeClusterStatusProvider.GetExchangeClusterStatus().ClusterType );

            return false;
        }

        #endregion
    }
}
