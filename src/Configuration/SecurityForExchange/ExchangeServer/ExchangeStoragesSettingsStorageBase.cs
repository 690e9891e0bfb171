/*
 * Builds the storages settings subset by querying Active Directory for Exchange public and private
 * databases and keeping only those owned by protected servers. Load creates an empty subset
 * through the object creator and fills it from GetProtectedStoreList. That method filters the
 * query results first for required attributes and then for protection, and maps each remaining
 * result to a store object. A server counts as protected when its deployment includes the mailbox
 * antivirus component and the subclass's IsServerManagedByMyConfiguration accepts it. Save throws
 * NotSupportedException, so this subset can only be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using ClusterAwareness.ActiveDirectory;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public abstract class ExchangeStoragesSettingsStorageBase : ISubsetStorage
	{
		private const string DistinguishedAttributeName = "distinguishedName";

		private const string MsExchOwningServerAttribute = "msExchOwningServer";

		private const string MsExchMasterServerOrAvailabilityGroupAttribute
			= "msExchMasterServerOrAvailabilityGroup";

		private const string ObjectClassAttributeName = "objectClass";

		private const string ObjectGuidAttributeName = "objectGuid";

		private const string ExchangePrivateMdbAttributeName = "msExchPrivateMDB";

		private const string DistinguishedNameAttribute = "distinguishedName";

		private const string MailboxAntivirusFeatureId = "AntivirusVsapi";

		protected ExchangeStoragesSettingsStorageBase(
			ExchangeStoragesSettingsStorageBaseParameters parameters)
		{
			AdvancedGuard.CheckValuesNotNull(new { parameters });
			Parameters = parameters;
		}

		protected ExchangeStoragesSettingsStorageBaseParameters Parameters
		{
			get;
			private set;
		}

		public Type SettingsType
		{
			get { return typeof (IStoragesSubset); }
		}

		public virtual SubsetLoadingResult Load()
		{
			IStoragesSubset storagesSubset
				= Parameters.ObjectCreator.CreateObject<IStoragesSubset>();
			storagesSubset.Stores.AddRange(GetProtectedStoreList());
			return new SubsetLoadingResult(storagesSubset);
		}

		public void Save(object settings)
		{
			throw new NotSupportedException();
		}

		protected virtual IEnumerable<IExchangeStore> GetProtectedStoreList()
		{
			IDirectoryEntryFactory directoryEntryFactory = Parameters.DirectoryEntryFactory;
			// Matches public or private database objects and excludes those whose msExchRestore
			// attribute is TRUE.
			const string LdapFilter
				= "(&((|(objectClass=msExchPublicMDB)(objectClass=msExchPrivateMDB))" +
				  "(!msExchRestore=TRUE)))";
			string[] parametersToLoad = {
										ObjectGuidAttributeName, ObjectClassAttributeName,
										DistinguishedAttributeName,
										ExchangePrivateMdbAttributeName,
										MsExchOwningServerAttribute,
										MsExchMasterServerOrAvailabilityGroupAttribute
									};
			var storeDictionaries = ActiveDirectoryHelper.FindInServicePartition(
				directoryEntryFactory,
				LdapFilter,
				parametersToLoad,
				Parameters.ActiveDirectoryPathResolver);

			// Where and Select are deferred: the filtering and mapping, including the
			// configuration load in IsStoreUnderProtection, run only when the caller enumerates
			// the sequence, which Load does through AddRange.
			var stores = storeDictionaries.Items
				.Where(queryResult => RequiredAttributesAvailable(queryResult) &&
									  IsStoreUnderProtection(queryResult))
				.Select(ExtractStoreFromActiveDirectoryObject);
			return stores;
		}

		private IExchangeStore
			ExtractStoreFromActiveDirectoryObject(
			Dictionary<string, object[]>
				queryResult)
		{
			var storeObject = Parameters.ObjectCreator.CreateObject<IExchangeStore>();
			storeObject.StoreGuid = GetExchangeStoreGuid(queryResult);
			storeObject.StoreType = GetExchangeStoreType(queryResult);
			storeObject.StoreName = GetExchangeStoreDisplayName(queryResult);
			storeObject.OwningServer = GetExchangeStoreOwningServer(queryResult);
			return storeObject;
		}

		private static bool IsAttributeAvailable(
			Dictionary<string, object[]> queryResult,
			string attributeName)
		{
			// An attribute present with an empty value array counts as unavailable, the same as a
			// missing key.
			if (!queryResult.ContainsKey(attributeName))
			{
				return false;
			}
			return queryResult[attributeName].Any();
		}

		/// <summary>
		/// Subclasses decide which servers this storage covers; IsServerUnderProtection calls it
		/// only after the antivirus component check passes, since &amp;&amp; short-circuits.
		/// </summary>
		protected abstract bool IsServerManagedByMyConfiguration(
			IServerProductInstallation server);

		private static string GetExchangeStoreOwningServer(
			Dictionary<string, object[]> queryResult)
		{
			// Takes the first CN of the owning server's DN; e.g. "CN=MB01,CN=Servers,..." gives
			// "MB01". Without that attribute the master server or availability group is read.
			var v = queryResult[IsAttributeAvailable(queryResult, MsExchOwningServerAttribute)
				? MsExchOwningServerAttribute : MsExchMasterServerOrAvailabilityGroupAttribute].First().ToString();
			// Result needs a successful match, so the DN must have a CN component followed by
			// another CN component.
			Match match = Regex.Match(v, @"CN=(?<owningServer>.+?),CN=");
			return match.Result("${owningServer}");
		}

		private bool IsStoreUnderProtection(Dictionary<string, object[]> store)
		{
			// The server installation list is loaded again for every store checked. The owning
			// server name is then compared with each protected server's Exchange name, ignoring
			// case.
			var managedServers = Parameters.ConfigurationManager()
				.Load<IServerProductInstallationList>()
				.LocalSubsets
				.Where(IsServerUnderProtection);
			IEnumerable<string> protectedServers
				= managedServers.Select(server => server.ExchangeName);
			return protectedServers.Contains(GetExchangeStoreOwningServer(store),
				StringComparison.OrdinalIgnoreCase);
		}

		private bool IsServerUnderProtection(IServerProductInstallation server)
		{
			return server.DeploymentInformation.IsComponentInstalled(MailboxAntivirusFeatureId) &&
				   IsServerManagedByMyConfiguration(server);
		}

		private bool RequiredAttributesAvailable(
			Dictionary<string, object[]> queryResult)
		{
			// Without a distinguished name the display name cannot be parsed, so such an entry is
			// dropped and a verbose message is logged.
			if (!IsAttributeAvailable(queryResult, DistinguishedAttributeName))
			{
				Parameters.Logger.Write(EventSeverity.Verbose,
					"Cannot get distinguishedName for a store");
				return false;
			}

			// Either attribute is enough to pass here; the owning-server attribute is read first.
			bool isGetAvailable = IsAttributeAvailable(queryResult,
										MsExchMasterServerOrAvailabilityGroupAttribute) ||
								  IsAttributeAvailable(queryResult,
									  MsExchOwningServerAttribute);
			if (!isGetAvailable)
			{
				Parameters.Logger.Write(EventSeverity.Verbose, "Object " +
															   queryResult[
																   DistinguishedAttributeName
																   ].First() +
															   " is not accessible");
			}

			return isGetAvailable;
		}

		private static string GetExchangeStoreDisplayName(
			Dictionary<string, object[]>
				queryResult)
		{
			// Uses the same first-CN extraction as the owning server; for example,
			// "CN=DB01,CN=Databases,..." gives "DB01".
			var distinguishedName = queryResult[DistinguishedAttributeName][0].ToString();
			Match match = Regex.Match(distinguishedName, "CN=(?<storeName>.+?),CN=");
			string storeDisplayName = match.Result("${storeName}");
			return storeDisplayName;
		}

		private static ExchangeStoreType
			GetExchangeStoreType(
			IReadOnlyDictionary<string, object[]>
				queryResult)
		{
			// Any object whose class list lacks msExchPrivateMDB is treated as public; the LDAP
			// filter returns only the two database classes.
			var objectClass
				= queryResult[ObjectClassAttributeName].Cast<string>();
			if (!objectClass.Contains(ExchangePrivateMdbAttributeName))
			{
				return ExchangeStoreType.Public;
			}
			return ExchangeStoreType.Private;
		}

		private static Guid GetExchangeStoreGuid(
			IReadOnlyDictionary<string, object[]> queryResult)
		{
			// objectGuid arrives as a byte array, which must hold exactly 16 bytes for this Guid
			// constructor.
			return new Guid((byte[])queryResult[ObjectGuidAttributeName][0]);
		}
	}
}
