/*
 * Builds a fixed catalog that pairs each configuration subset interface type with the storage and
 * classification traits that describe it, and exposes that catalog as an enumerable sequence. The
 * constructor first creates single-trait arrays, then combines them into reusable composite sets,
 * such as profile-plus-cluster storage or file-plus-profile storage tagged with a configuration
 * area. It then fills a private list with one SubsetDescription per type. Either GetEnumerator
 * walks that list in declaration order. The list is filled once and never changed afterwards in
 * this class, so every enumeration yields the same entries, obsolete ones included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Common.Configuration.SubsetsInformation.Traits;
using Configuration.SecurityForExchange;

namespace Common.Configuration.SubsetsInformation
{
	using Antivirus = global::Configuration.SecurityForExchange.Antivirus;
	using Antispam = global::Configuration.SecurityForExchange.Antispam;
	using ExchangeServer = global::Configuration.SecurityForExchange.ExchangeServer;
	using Updates = global::Configuration.SecurityForExchange.Updates;
	using Statistics = global::Configuration.SecurityForExchange.Statistics;
	using Notifications = global::Configuration.SecurityForExchange.Notifications;
	using ExchangeAuthentication = global::Configuration.SecurityForExchange.ExchangeAuthentication;
	using ExchangeWebServices = global::Configuration.SecurityForExchange.ExchangeWebServices;
	using ScanExcludedItem = global::Configuration.SecurityForExchange.ScanExcludedItem;
	using Profiles = global::Configuration.SecurityForExchange.Profiles;
	using Diagnostics = global::Configuration.SecurityForExchange.Diagnostics;
	using SubsetsClassification = global::Configuration.SecurityForExchange.SubsetsClassification;

	/// <summary>
	/// Has no logic beyond construction and enumeration. Nothing here filters, so a caller that
	/// wants to skip obsolete entries or select by storage kind must inspect each description's
	/// traits itself.
	/// </summary>
	public class SubsetDescriptionProvider : ISubsetDescriptionProvider
	{
		/// <summary>
		/// All building happens here, so each new instance allocates its own trait objects and its
		/// own list; two providers never share trait instances.
		/// </summary>
		public SubsetDescriptionProvider()

		{
			// Each single-element array wraps one new trait object. These arrays are the building
			// blocks for the composite sets and are passed directly to many entries, so the same
			// trait instance reaches every description that uses the array.
			ISubsetTrait[] clusterStored = new ISubsetTrait[] { new ClusterStoredSubsetTrait() };
			// Despite its name, this set holds only the file-stored trait. An entry given hub is
			// described as file-stored and nothing else, unless an extra argument adds a trait.
			ISubsetTrait[] hub = new ISubsetTrait[] { new FileStoredSubsetTrait() };
			ISubsetTrait[] profileStored = new ISubsetTrait[] { new ProfileStoredSubsetTrait() };
			// Explicit storage is never combined with another storage trait here; every entry that
			// uses it gets only this array.
			ISubsetTrait[] explicitlyStored = new ISubsetTrait[] { new ExplicitlyStoredSubsetTrait() };
			// The profiles list uses this global trait, while list-style subsets such as store
			// states, base distribution and product installations use globalListTraits instead.
			ISubsetTrait[] globalTraits = new ISubsetTrait[] { new GlobalSubsetTrait() };
			// Identifiable entries such as IBasesDistributionSettings and
			// IServerProductInstallation each have a matching global-list entry of a related type
			// (IBasesDistributionSettingsGlobal, IServerProductInstallationList).
			ISubsetTrait[] identifiable = new ISubsetTrait[] { new IdentifiableSubsetTrait() };
			ISubsetTrait[] globalListTraits = new ISubsetTrait[] { new GlobalListSubsetTrait() };

			// Passed as an additional trait argument, so an obsolete entry keeps its usual storage
			// set, for example server plus obsolete.
			var obsoleteTrait = new ISubsetTrait[] { new ObsoleteSubsetTrait() };

			// Used only by IReportStorageRegistrySubset2, on top of the file-stored set.
			var verboseLogging = new ISubsetTrait[] { new SaveVerboseLoggingSubsetTrait() };

			// Combines the file-stored trait with the installer-generated marker. The result is
			// used by the backend database, deployment information and installation identity
			// entries.
			var installerTraits = TraitsHelper.Concat(hub, new InstallerGeneratedSubsetTrait()).ToArray();

			// hub.Concat(profileStored) is lazy LINQ. Wrapping it with TraitsHelper.Concat and
			// ToArray fixes the result once, so the many transport antivirus and antispam entries
			// share one materialized array instead of rerunning the concatenation each time it is
			// enumerated.
			ISubsetTrait[] hubProtectionTraits = TraitsHelper.Concat(hub.Concat(profileStored), new ConfigurationAreaSubsetTrait(SubsetsClassification.ConfigurationArea.HubProtection)).ToArray();

			// Holds the same two storage traits as the hub protection set, in the opposite order,
			// but with no configuration area. The antispam updater task, an agreement subset and
			// one obsolete report entry use it.
			ISubsetTrait[] antispamUpdateTaskTraits = profileStored.Concat(hub).ToArray();

			// server means profile-stored plus cluster-stored, not file-stored. It is the most
			// frequent base set among the entries below.
			ISubsetTrait[] server = profileStored.Concat(clusterStored).ToArray();

			// Builds on server, so mailbox entries carry the profile, cluster and
			// MailboxProtection traits. IVsapiSubset gets the same area by a different route:
			// registry storage plus the predefined area trait.
			var mailboxProtectionTraits = TraitsHelper.Concat(server, new ConfigurationAreaSubsetTrait(SubsetsClassification.ConfigurationArea.MailboxProtection)).ToArray();

			// A registry-stored trait carries a key path, kept literal by the verbatim string.
			// registryTrait1 backs only IVsapiSubset and registryTrait2 only IProductFolders. Each
			// is wrapped by TraitsHelper.ToEnumerable to turn the single trait into the sequence
			// form the other entries pass.
			var registryTrait1 = new RegistryStoredSubsetTrait(@"System\CurrentControlSet\Services\MSExchangeIS\VirusScan");
			var registryTrait2 = new RegistryStoredSubsetTrait(@"SOFTWARE\Daldario Lab\Daldario Security for Microsoft Exchange Server");

			// The order of this initializer is the enumeration order consumers see. The optional
			// third argument adds either a predefined ConfigurationAreaSubsetTrait (Logging,
			// Updates, Reports, Notifications, Kernel, MailboxProtection,
			// AntivirusProtectionExclusions) or an extra trait array such as obsoleteTrait or
			// verboseLogging. Entries under the obsolete heading stay in the list and are
			// enumerated like the rest.
			_subsets = new List<SubsetDescription>() {				
				new SubsetDescription(typeof(Antivirus.IAntivirusExclusionSettings3),           server,    ConfigurationAreaSubsetTrait.AntivirusProtectionExclusions),
				
				new SubsetDescription(typeof(Antivirus.ITransportAntivirusActionSettings),      hubProtectionTraits),
				new SubsetDescription(typeof(Antivirus.ITransportAntivirusGeneralSettings),     hubProtectionTraits),

				// Антиспам
                new SubsetDescription(typeof(Antispam.BusinessRules.IAntispamActionSettings),     hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.BusinessRules.IAntispamGeneralSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.BusinessRules.IAntispamAdvancedSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.BusinessRules.IAntispamPerformanceSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IAntispamDatabaseCompilerSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IAntispamDnsBlacklistSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IAntispamEmailBlacklistSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IAntispamEmailWhitelistSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IAntispamIpBlacklistSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IAntispamIpWhitelistSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IAntispamSpamUrlRealtimeBlocklistSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.BusinessRules.IAntispamUserScanExclusions3),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.BusinessRules.IAntiphishingSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Cytazo.ICytazoConnectionSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.Engine.IMoebiusSettings),    hubProtectionTraits),
                new SubsetDescription(typeof(Antispam.BusinessRules.IContentReputationSettings),    hubProtectionTraits),


				// Антивирус для почтовых ящиков
				new SubsetDescription(typeof(Antivirus.IMailboxAntivirusActionSettings),           mailboxProtectionTraits),
				new SubsetDescription(typeof(Antivirus.IMailboxAntivirusGeneralSettings),          mailboxProtectionTraits),
				new SubsetDescription(typeof(ExchangeServer.IGlobalExchangeStoreStates2),          globalListTraits),

				new SubsetDescription(typeof(Antivirus.IVsapiBackgroundScanningLowerAgeLimitSettings),       mailboxProtectionTraits),
				new SubsetDescription(typeof(Antivirus.IVsapiBackgroundScanningScheduleSettings),            mailboxProtectionTraits),
				new SubsetDescription(typeof(Antivirus.IVsapiScanningSettings),                mailboxProtectionTraits),


				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Logging.ILoggerSettings),       server, ConfigurationAreaSubsetTrait.Logging),
				new SubsetDescription(typeof(Antivirus.IAntivirusUpdaterTaskSubset2),    server, ConfigurationAreaSubsetTrait.Updates),
			    new SubsetDescription(typeof(Updates.IAntispamUpdaterTaskSubset), antispamUpdateTaskTraits, ConfigurationAreaSubsetTrait.Updates),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Updates.IUpdaterConnectionSettingsSubset2),     server, ConfigurationAreaSubsetTrait.Updates),
				new SubsetDescription(typeof(Statistics.IAntispamReportTemplateSubset),     hub),
				new SubsetDescription(typeof(Statistics.IAntivirusForMailboxReportTemplateSubset),     server),
				new SubsetDescription(typeof(Statistics.IAntivirusForTransportReportTemplateSubset),     hub),
				new SubsetDescription(typeof(Statistics.IQuickReportTemplateSubset),     server),
				new SubsetDescription(typeof(Statistics.IStatisticsSubset),     server, ConfigurationAreaSubsetTrait.Reports),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.EmailSendingSettings.IEmailSendingSettingsSubset),     server,    ConfigurationAreaSubsetTrait.Notifications),
				new SubsetDescription(typeof(Notifications.INotificationListSubset),     server,    ConfigurationAreaSubsetTrait.Notifications),
				
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.DeploymentInformation.IBackendDatabaseConfiguration), installerTraits, ConfigurationAreaSubsetTrait.Kernel),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Miscellaneous.IProxySettings),       server, ConfigurationAreaSubsetTrait.Kernel),
                
				new SubsetDescription(typeof(Updates.IBasesDistributionSettingsGlobal),     globalListTraits),
				new SubsetDescription(typeof(Updates.IBasesDistributionSettings),     identifiable),
				new SubsetDescription(typeof(Updates.IBasesDistributionConnectionSettings),      hub),
                new SubsetDescription(typeof(Updates.IBasesDistributionProxyAuthenticationSettings), hub),
				new SubsetDescription(typeof(Updates.IBasesDistributionProxySettings),             hub),
				
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Backup.IBackupConfigurationSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.DeploymentInformation.IServerInformationSubset),      explicitlyStored),

				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Licensing.ILicensingDataSubset),      server),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Licensing.ILicensingSubset),      server),
				new SubsetDescription(typeof(IRenviliaDeploymentInformation),      installerTraits),
				new SubsetDescription(typeof(IActiveDirectoryDomainControllerSubset),      hub),
				
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Subsets.IRootPaneSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model.IBackupGridColumnProperties),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model.IBackupViewAspectSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model.IUniversalFilterDataHolder),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model.IUserFiltersListsForAllServers),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model.IUserFiltersListSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model.IUserFilterSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Ui.Mmc.Presentation.IMmcLoggerSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Updates.IAntivirusUpdateStatusSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Updates.IInstallationIdentitySubset),      installerTraits),

				new SubsetDescription(typeof(ExchangeAuthentication.IExchangeAuthenticationSettings),      server),
				new SubsetDescription(typeof(ExchangeWebServices.IExchangeWebServicesSubset),      explicitlyStored),

				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Antivirus.IVsapiVersionSettings),      hub),
				new SubsetDescription(typeof(Updates.IAntispamUpdateStatusSubset),      hub),
				new SubsetDescription(typeof(ExchangeServer.IStoragesSubset),      explicitlyStored),

				
				new SubsetDescription(typeof(IProductVersionSubsetClustered),      server),
				new SubsetDescription(typeof(IProductVersionSubsetLocal),      hub),

				new SubsetDescription(typeof(Updates.IAntivirusUpdaterTransactionSubset),      hub),


				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Antivirus.IAntivirusActionSettings),      server),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Antivirus.IAntivirusGeneralSettings),      server),
				new SubsetDescription(typeof(Updates.IAntispamUpdaterTransactionSubset),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Miscellaneous.IProxyAuthenticationSettings),      server),

				new SubsetDescription(typeof(ScanExcludedItem.IScanExcludedUser),      hub),
				new SubsetDescription(typeof(ScanExcludedItem.IScanExcludedItem),      hub),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Cytazo.ICytazoAgreement),      antispamUpdateTaskTraits),

				new SubsetDescription(typeof(Antivirus.IGroupExpandedAntivirusUserScanExclusions),      explicitlyStored),
				new SubsetDescription(typeof(Antispam.BusinessRules.IGroupExpandedAntispamUserScanExclusions),      explicitlyStored),
				new SubsetDescription(typeof(Antivirus.IMailboxClusteringModeSubset),      explicitlyStored),

				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Miscellaneous.IDebuggingSettings),      hub),
				new SubsetDescription(typeof(Updates.IBasesDistributionUpdateStatusSubset),      hub),
				new SubsetDescription(typeof(Profiles.IProfileSettings),      hub),
				new SubsetDescription(typeof(Profiles.IProfilesListSubset),      globalTraits),
				new SubsetDescription(typeof(ExchangeServer.IServerProductInstallation),      identifiable),
				new SubsetDescription(typeof(ExchangeServer.IServerProductInstallationList),      globalListTraits),

				new SubsetDescription(typeof(Statistics.IReportStorageRegistrySubset2),      hub, verboseLogging),
				new SubsetDescription(typeof(Statistics.IRenviliaReportGenerationTaskScheduleSettingsSubset),      identifiable, ConfigurationAreaSubsetTrait.Reports),
				new SubsetDescription(typeof(Statistics.IGlobalRenviliaReportGenerationTaskScheduleSettingsSubset),      globalListTraits),

        
                // OBSOLETE:
                new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Updates.Obsolete.IUpdaterConnectionSettingsSubset),     server, obsoleteTrait), 
				new SubsetDescription(typeof(Statistics.IAntivirusReportTemplateSubset),     server, obsoleteTrait),
				new SubsetDescription(typeof(Antivirus.IAntivirusExclusionSettings),       server, obsoleteTrait),
				new SubsetDescription(typeof(Antivirus.IAntivirusExclusionSettings2),      server, obsoleteTrait),				
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Updates.Obsolete.IUpdaterProxyAuthenticationSettings), server, obsoleteTrait),				
				new SubsetDescription(typeof(Antispam.BusinessRules.IAntispamEmailExclusionListSettings),   hub,  obsoleteTrait),
				new SubsetDescription(typeof(Statistics.IReportStorageRegistrySubset),    hub, obsoleteTrait),
                new SubsetDescription(typeof(Antispam.BusinessRules.IAntispamUserScanExclusions),      hub, obsoleteTrait),
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Updates.IAntivirusUpdaterTaskSubset),      clusterStored, obsoleteTrait),
				new SubsetDescription(typeof(ExchangeServer.IGlobalExchangeStoreStates),      mailboxProtectionTraits, obsoleteTrait),
				new SubsetDescription(typeof(Statistics.IReportStorageRegistryMailboxSubset),      server, obsoleteTrait),
				new SubsetDescription(typeof(Statistics.IReportStorageRegistryHubSubset),      antispamUpdateTaskTraits, obsoleteTrait),

				new SubsetDescription(typeof(Profiles.IProfileCentralizationSubset),      explicitlyStored),
				new SubsetDescription(typeof(Antivirus.IVsapiSubset),      TraitsHelper.ToEnumerable(registryTrait1), ConfigurationAreaSubsetTrait.MailboxProtection),                
				new SubsetDescription(typeof(Enterprise.Configuration.Subsets.Subsets.IProductFolders),      TraitsHelper.ToEnumerable(registryTrait2)),
				
				// Диагностика:
				new SubsetDescription(typeof(Diagnostics.IRenviliaDiagnosticsSubset),      explicitlyStored),


			};
		}



		/// <summary>
		/// Hands out the list's own enumerator, so iteration follows insertion order. The list is
		/// never modified after construction, so repeated enumerations see identical entries.
		/// </summary>
		public IEnumerator<SubsetDescription> GetEnumerator()
		{
			return _subsets.GetEnumerator();
		}

		/// <summary>
		/// Assigned only in the constructor. readonly prevents reassignment but not changes to the
		/// contents, and this class makes none.
		/// </summary>
		private readonly List<SubsetDescription> _subsets;

		/// <summary>
		/// The explicit non-generic implementation is required by IEnumerable. It forwards to the
		/// generic method, so both yield the same sequence.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

	}
}
