/*
 * Reads and writes each Exchange store's virus-scan flag, kept in per-store subsets inside the
 * global store-states list. A store with no subset counts as scanned. Both public methods locate
 * the subset by comparing its Id with the store GUID formatted as "D". The setter adds a new
 * subset only to record a disabled store. So the list normally holds entries only for stores that
 * were switched off at some point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public static class GlobalExchangeStoreStatesHelper
    {
        /// <summary>
        /// Returns the stored flag when a subset exists and true otherwise, so an unknown store
        /// reads as scanned; Single throws if two subsets share the same Id.
        /// </summary>
        public static bool IsScanningEnabledForStore(IGlobalExchangeStoreStates2 globalExchangeStoreStates, IExchangeStore store)
        {
            AdvancedGuard.CheckValuesNotNull(globalExchangeStoreStates, store);

            var globalStoreStates = FindGlobalStoreState(globalExchangeStoreStates, store.StoreGuid);
            return globalStoreStates.Any() ? globalStoreStates.Single().VirusScanEnabled :
                                             true;
        }

        /// <summary>
        /// An existing subset is updated in place, even when it is set back to true, so the entry
        /// stays in the list. When no subset exists, only a request to disable adds one.
        /// </summary>
        public static void SetScanningEnabledForStore(IGlobalExchangeStoreStates2 globalExchangeStoreStates, 
                                                      ISubsetTypeManager subsetTypeManager, 
                                                      IExchangeStore store,
                                                      bool isScanningEnabled)
        {
            AdvancedGuard.CheckValuesNotNull(globalExchangeStoreStates, store, subsetTypeManager);

            var globalStoreStates = FindGlobalStoreState(globalExchangeStoreStates, store.StoreGuid);
            if (globalStoreStates.Any())
            {
                globalStoreStates.Single().VirusScanEnabled = isScanningEnabled;
            }
            else
            {
                if (isScanningEnabled)
                {
                    // Since the default behavior is that everything is protected,
                    // no changes should be made.
                    return;
                }

                var subset = CreateExchangeStoreProtectionStateSubset(store.StoreGuid, subsetTypeManager);
                subset.VirusScanEnabled = false;

                globalExchangeStoreStates.LocalSubsets.Add(subset);
            }
        }

        /// <summary>
        /// The Id uses the "D" format, 32 hex digits in five hyphenated groups, because
        /// FindGlobalStoreState compares Ids as plain strings in that exact format.
        /// </summary>
        private static IExchangeStoreProtectionState2 CreateExchangeStoreProtectionStateSubset(Guid storeId, ISubsetTypeManager subsetTypeManager)
        {
            var exchangeStoreProtectionState = subsetTypeManager.CreateObject<IExchangeStoreProtectionState2>();
            exchangeStoreProtectionState.Id = storeId.ToString("D");

            return exchangeStoreProtectionState;
        }

        /// <summary>
        /// The query is lazy, so the Any and Single calls in the callers each enumerate
        /// LocalSubsets again.
        /// </summary>
        private static IEnumerable<IExchangeStoreProtectionState2> FindGlobalStoreState(IGlobalExchangeStoreStates2 globalExchangeStoreStates, Guid storeId)
        {
            return globalExchangeStoreStates.LocalSubsets.Where(globalStoreState => globalStoreState.Id == storeId.ToString("D"));
        }
    }
}
