/*
 * Lists the values of msExchInternalNLBBypassHostName found in Active Directory under the services
 * partition. Directory failures of three known kinds are logged as warnings and give an empty list
 * instead of an exception. The constructor requires all three dependencies to be non-null.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using ClusterAwareness.ActiveDirectory;
using ClusterAwareness.Interfaces;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Logging;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public sealed class ExchangeWebServiceListProvider : IExchangeWebServiceListProvider
    {
        /// <summary>
        /// An LDAP presence filter, matching any object that has the attribute at all.
        /// </summary>
        private const string SelectExchangeServersQuery = @"msExchInternalNLBBypassHostName=*";
        /// <summary>
        /// Serves both as the attribute list for the search and as the key used to read each
        /// result's property values.
        /// </summary>
        private const string RequiredAdAttributes = "msExchInternalNLBBypassHostName";
        /// <summary>
        /// Only the first value of the multi-valued attribute is used.
        /// </summary>
        private const int RequiredAttributeIndex = 0;

        private readonly IComponentLogger _logger;
        private readonly IDirectoryEntryFactory _directoryEntryFactory;
        private readonly IActiveDirectoryPathResolver _activeDirectoryPathResolver; 

        public ExchangeWebServiceListProvider(IComponentLogger logger,
                                              IDirectoryEntryFactory directoryEntryFactory,
                                              IActiveDirectoryPathResolver activeDirectoryPathResolver)
        {
            AdvancedGuard.CheckValuesNotNull(logger, 
                                             directoryEntryFactory, 
                                             activeDirectoryPathResolver);

            _logger = logger;
            _directoryEntryFactory = directoryEntryFactory;
            _activeDirectoryPathResolver = activeDirectoryPathResolver;
        }

        public IEnumerable<string> GetServiceList()
        {
            // Without the configuration partition no search is tried, and an empty list is
            // returned.
            if (!_activeDirectoryPathResolver.IsConfigurationPartitionAvailable)
                return new List<string>();

            try
            {
                using (var directoryEntry = _directoryEntryFactory.CreateDirectoryEntry(_activeDirectoryPathResolver.ServicesPartition.ToLdapPath()))
                {
                    var results = directoryEntry.Find(SelectExchangeServersQuery, RequiredAdAttributes).Items;

                    // Entries whose attribute has no values are skipped. ToList runs the query
                    // while the directory entry is still open, before using disposes it.
                    return results.Where(result => result[RequiredAdAttributes].Length > 0).Select(result => (string)result[RequiredAdAttributes][RequiredAttributeIndex]).ToList();
                }
            }
            catch (ActiveDirectoryOperationException exception)
            {
                LogError(exception);
            }
            catch (COMException exception)
            {
                LogError(exception);
            }
            catch (AuthenticationException exception)
            {
                LogError(exception);
            }

            // Reached only after one of the three caught exception types. Any other exception
            // propagates to the caller.
            return new List<string>();
        }

        private void LogError(Exception exception)
        {
            // Logged as a warning, not an error, because the caller goes on with an empty list.
            _logger.WriteWarning(exception);
        }
    }
}
