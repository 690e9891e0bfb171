/*
 * Exposes localized UI text as extension methods on IResourceProvider, one method per resource
 * key, grouped into regions by key prefix. Each method rejects a null provider with
 * ArgumentNullException, asks the provider for the resource under a fixed key, casts the returned
 * object to string and returns it. A few methods take one extra argument and substitute it for a
 * ##name## marker inside the fetched text, so that resource text acts as a template. The methods
 * keep no state and do not call one another, and nothing is cached here, so every call reaches
 * GetResource again.
 */
using System;

namespace Enterprise.Common.Localizing
{
	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{
		#region PostInstallationWizard
		/// <summary>
		/// The string literal passed to GetResource decides which entry is read, not this method's
		/// name. In every method here the key equals the method name with the GetString_ prefix
		/// dropped, so keep the two in step when renaming either.
		/// </summary>
		public static string GetString_PostInstallationWizard_LicensingAddKeySuggestion(this IResourceProvider resourceProvider)
		{
			// Extension methods can be invoked on a null reference, so a null provider really does
			// arrive here. This guard turns that case into ArgumentNullException before
			// GetResource is reached, instead of a NullReferenceException from the call below.
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			// The explicit cast keeps a null resource as null but throws InvalidCastException when
			// the provider returns any object that is not a string. A resource stored as another
			// type therefore fails at this call rather than later where the text is shown.
			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LicensingAddKeySuggestion");

			// The value is returned exactly as fetched, with no trimming, fallback text or marker
			// substitution, so a null from the provider reaches the caller as null.
			return result;
		}

		/// <summary>
		/// This repeats the null check, fetch and cast sequence; only the key literal differs. Keys
		/// are plain strings, so the compiler cannot catch a misspelled key, and a wrong one shows
		/// up only through whatever GetResource does with an unknown name.
		/// </summary>
		public static string GetString_PostInstallationWizard_LicensingDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LicensingDescription");

			return result;
		}

		/// <summary>
		/// This text gets no ##marker## substitution, unlike the RemoveServer, TaskNotFound and
		/// DeletionConfirmation lookups. If the stored text contained a marker, it would reach the
		/// caller unreplaced.
		/// </summary>
		public static string GetString_PostInstallationWizard_LicensingErrorMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LicensingErrorMessage");

			return result;
		}

		public static string GetString_PostInstallationWizard_LicensingNoActiveKey(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LicensingNoActiveKey");

			return result;
		}

		public static string GetString_PostInstallationWizard_LicensingSettingsTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LicensingSettingsTitle");

			return result;
		}

		/// <summary>
		/// Each welcome and load message is a separate key and a separate lookup. Combining several
		/// of them into one screen is left to the caller, since none of these methods reads another
		/// key.
		/// </summary>
		public static string GetString_PostInstallationWizard_LoadAdditionalWelcomeMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LoadAdditionalWelcomeMessage");

			return result;
		}

		public static string GetString_PostInstallationWizard_LoadMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LoadMessage");

			return result;
		}

		public static string GetString_PostInstallationWizard_LoadWelcomeMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_LoadWelcomeMessage");

			return result;
		}

		/// <summary>
		/// The window title comes back raw. Because the result may be null when the provider
		/// returns null, a caller that assigns it directly passes null on to whatever receives it.
		/// </summary>
		public static string GetString_PostInstallationWizard_MainWindowTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_MainWindowTitle");

			return result;
		}

		public static string GetString_PostInstallationWizard_NeedRunningFromInstaller(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_NeedRunningFromInstaller");

			return result;
		}

		/// <summary>
		/// The proxy, updater and licensing titles follow the same pattern. Adding another settings
		/// page title means adding both a resource entry and a matching accessor, since nothing
		/// here enumerates keys.
		/// </summary>
		public static string GetString_PostInstallationWizard_ProxySettingsTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_ProxySettingsTitle");

			return result;
		}

		public static string GetString_PostInstallationWizard_RunAdminConsoleMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_RunAdminConsoleMessage");

			return result;
		}

		public static string GetString_PostInstallationWizard_SaveMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_SaveMessage");

			return result;
		}

		public static string GetString_PostInstallationWizard_SaveWelcomeMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_SaveWelcomeMessage");

			return result;
		}

		/// <summary>
		/// Validation messages such as this one are fetched on demand at each call, so a provider
		/// that changes its answers between calls is reflected immediately.
		/// </summary>
		public static string GetString_PostInstallationWizard_SpecifyProxyNameOrIp(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_SpecifyProxyNameOrIp");

			return result;
		}

		public static string GetString_PostInstallationWizard_TurnOnAntivirus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_TurnOnAntivirus");

			return result;
		}

		public static string GetString_PostInstallationWizard_TurnOnAutoUpdates(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_TurnOnAutoUpdates");

			return result;
		}

		public static string GetString_PostInstallationWizard_UpdaterSettingsTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("PostInstallationWizard_UpdaterSettingsTitle");

			return result;
		}

		#endregion PostInstallationWizard

		#region RemoveServer

		/// <summary>
		/// This is a plain lookup. The description variants below take the server name and fill it
		/// in, while this one takes no argument.
		/// </summary>
		public static string GetString_RemoveServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RemoveServer");

			return result;
		}

		/// <summary>
		/// Fills a template: the fetched text is searched for the literal marker ##serverName##,
		/// and every occurrence is replaced with the argument before returning.
		/// </summary>
		public static string GetString_RemoveServerDescription(this IResourceProvider resourceProvider, string serverName)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			// A null result does not pass through here as it does in the plain lookups. Calling
			// Replace on null throws NullReferenceException, so this method needs the key to
			// resolve to real text.
			string result = (string)resourceProvider.GetResource("RemoveServerDescription");
			// string.Replace compares ordinally and case-sensitively and replaces every match. For
			// example, 'Remove ##serverName## from ##serverName##?' with serverName 'db01' gives
			// 'Remove db01 from db01?'. If the marker is absent the text comes back unchanged, and
			// a null or empty serverName simply deletes the marker.
			result = result.Replace("##serverName##", serverName);

			return result;
		}

		public static string GetString_RemoveServerFromProfile(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RemoveServerFromProfile");

			return result;
		}

		/// <summary>
		/// This uses the same ##serverName## marker as RemoveServerDescription. Matching is exact,
		/// so a template written with a different case, such as ##ServerName##, would keep the
		/// marker in the output.
		/// </summary>
		public static string GetString_RemoveServerFromProfileDescription(this IResourceProvider resourceProvider, string serverName)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RemoveServerFromProfileDescription");
			// The argument is inserted verbatim, with no escaping or quoting. A name that itself
			// contains ##serverName## is not expanded again, because Replace makes a single pass
			// over the original text.
			result = result.Replace("##serverName##", serverName);

			return result;
		}

		#endregion RemoveServer

		#region Report

		/// <summary>
		/// The Report_ keys are all argument-free lookups, and none of them does substitution. Each
		/// returns the provider's text unchanged, or null.
		/// </summary>
		public static string GetString_Report_Antivirus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Antivirus");

			return result;
		}

		public static string GetString_Report_CreateReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_CreateReport");

			return result;
		}

		/// <summary>
		/// The Delete, DeleteConfiguration and DeletingReports keys are distinct entries. Reusing
		/// one accessor in place of another changes which text appears, because each reads only its
		/// own key.
		/// </summary>
		public static string GetString_Report_Delete(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Delete");

			return result;
		}

		public static string GetString_Report_DeleteConfiguration(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_DeleteConfiguration");

			return result;
		}

		public static string GetString_Report_DeletingReports(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_DeletingReports");

			return result;
		}

		public static string GetString_Report_Detailed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Detailed");

			return result;
		}

		public static string GetString_Report_DetailLevel(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_DetailLevel");

			return result;
		}

		public static string GetString_Report_GenericReportTemplateDefaultName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_GenericReportTemplateDefaultName");

			return result;
		}

		/// <summary>
		/// Each of the three period labels (LastDay, LastMonth and LastWeek) has its own key.
		/// Adding a new period needs a new resource entry plus a new accessor like these.
		/// </summary>
		public static string GetString_Report_LastDay(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_LastDay");

			return result;
		}

		public static string GetString_Report_LastMonth(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_LastMonth");

			return result;
		}

		public static string GetString_Report_LastWeek(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_LastWeek");

			return result;
		}

		/// <summary>
		/// The ListHeader accessors each return one column caption. Their order in the code carries
		/// no meaning, because every call is an independent lookup.
		/// </summary>
		public static string GetString_Report_ListHeaderDataSource(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ListHeaderDataSource");

			return result;
		}

		public static string GetString_Report_ListHeaderDetailLevel(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ListHeaderDetailLevel");

			return result;
		}

		public static string GetString_Report_ListHeaderGeneratingDate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ListHeaderGeneratingDate");

			return result;
		}

		public static string GetString_Report_ListHeaderName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ListHeaderName");

			return result;
		}

		public static string GetString_Report_ListHeaderPeriod(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ListHeaderPeriod");

			return result;
		}

		public static string GetString_Report_ListHeaderServerName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ListHeaderServerName");

			return result;
		}

		public static string GetString_Report_ListHeaderType(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ListHeaderType");

			return result;
		}

		public static string GetString_Report_LoadingReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_LoadingReport");

			return result;
		}

		/// <summary>
		/// Report_Name and Report_ListHeaderName are different keys, so the same concept can carry
		/// different text in a form and in a list header.
		/// </summary>
		public static string GetString_Report_Name(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Name");

			return result;
		}

		public static string GetString_Report_OpeningReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_OpeningReport");

			return result;
		}

		public static string GetString_Report_Period(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Period");

			return result;
		}

		public static string GetString_Report_QuickReports(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_QuickReports");

			return result;
		}

		/// <summary>
		/// The Save and SavingReports accessors read separate keys, so a label and its progress
		/// message can be changed in the resources independently.
		/// </summary>
		public static string GetString_Report_Save(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Save");

			return result;
		}

		public static string GetString_Report_SavingReports(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_SavingReports");

			return result;
		}

		public static string GetString_Report_Schedule(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Schedule");

			return result;
		}

		public static string GetString_Report_SendReportByEmail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_SendReportByEmail");

			return result;
		}

		public static string GetString_Report_Show(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Show");

			return result;
		}

		public static string GetString_Report_Standard(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Standard");

			return result;
		}

		public static string GetString_Report_StartingFrom(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_StartingFrom");

			return result;
		}

		/// <summary>
		/// This validation text is returned without any time value filled in. Any detail about the
		/// rejected time would have to be added by the caller, because this method takes no
		/// arguments.
		/// </summary>
		public static string GetString_Report_StartTimeInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_StartTimeInvalid");

			return result;
		}

		public static string GetString_Report_Type(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_Type");

			return result;
		}

		/// <summary>
		/// Like every accessor here, this one checks only the provider for null. The key is a fixed
		/// literal, so there is nothing else to validate.
		/// </summary>
		public static string GetString_Report_TypeEmailHere(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_TypeEmailHere");

			return result;
		}

		public static string GetString_Report_UseSchedule(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_UseSchedule");

			return result;
		}

		public static string GetString_Report_View(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_View");

			return result;
		}

		/// <summary>
		/// This is the last of the Report_ accessors. Report_View and Report_ViewReport read
		/// separate entries even though their names overlap.
		/// </summary>
		public static string GetString_Report_ViewReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Report_ViewReport");

			return result;
		}

		#endregion Report

		#region Reports

		/// <summary>
		/// The Reports_ keys (plural prefix) are distinct from the Report_ keys above. For example,
		/// Report_Period and Reports_PeriodOfDays live under different names, so the prefixes must
		/// not be mixed when adding or moving entries.
		/// </summary>
		public static string GetString_Reports_DayOfMonth(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_DayOfMonth");

			return result;
		}

		/// <summary>
		/// The EmptyAdditionalEmailAddresses and EmptyAdministrationEmailAddresses messages are
		/// separate keys. The code returns them as fixed text, without listing any address.
		/// </summary>
		public static string GetString_Reports_EmptyAdditionalEmailAddresses(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_EmptyAdditionalEmailAddresses");

			return result;
		}

		public static string GetString_Reports_EmptyAdministrationEmailAddresses(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_EmptyAdministrationEmailAddresses");

			return result;
		}

		public static string GetString_Reports_Monthly(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_Monthly");

			return result;
		}

		public static string GetString_Reports_PeriodOfDays(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_PeriodOfDays");

			return result;
		}

		public static string GetString_Reports_ReportNameEmpty(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_ReportNameEmpty");

			return result;
		}

		/// <summary>
		/// The text is returned as stored, with no length value filled in. A limit mentioned in the
		/// message exists only in the resource text, not in this method.
		/// </summary>
		public static string GetString_Reports_ReportNameTooLong(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_ReportNameTooLong");

			return result;
		}

		public static string GetString_Reports_ReportsWillNotSend(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_ReportsWillNotSend");

			return result;
		}

		public static string GetString_Reports_RunDays(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_RunDays");

			return result;
		}

		public static string GetString_Reports_SendToAdministrator(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_SendToAdministrator");

			return result;
		}

		public static string GetString_Reports_SendToEMails(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_SendToEMails");

			return result;
		}

		/// <summary>
		/// Takes the task id already converted to a string, so how an id is formatted is decided by
		/// the caller. The value is inserted verbatim.
		/// </summary>
		public static string GetString_Reports_TaskNotFound(this IResourceProvider resourceProvider, string taskId)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			// As with the other template methods, this fetch must yield a string. A null resource
			// makes the following Replace call throw NullReferenceException instead of returning
			// null.
			string result = (string)resourceProvider.GetResource("Reports_TaskNotFound");
			// For example, the text 'Task ##taskId## not found' with taskId '42' becomes 'Task 42
			// not found'. The marker name differs from ##serverName##, so each template must use
			// the marker its own accessor replaces.
			result = result.Replace("##taskId##", taskId);

			return result;
		}

		public static string GetString_Reports_Weekly(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Reports_Weekly");

			return result;
		}

		#endregion Reports

		#region RootPane

		/// <summary>
		/// The RootPane_ keys are plain lookups throughout; none of them takes an argument or calls
		/// Replace.
		/// </summary>
		public static string GetString_RootPane_AddServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_AddServer");

			return result;
		}

		public static string GetString_RootPane_AddServerDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_AddServerDescription");

			return result;
		}

		public static string GetString_RootPane_AnotherComputer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_AnotherComputer");

			return result;
		}

		/// <summary>
		/// ConnectingTo and ErrorConnectingTo return text without a server name filled in. Any name
		/// has to be combined with the result by the caller, because this method performs no
		/// substitution.
		/// </summary>
		public static string GetString_RootPane_ConnectingTo(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ConnectingTo");

			return result;
		}

		public static string GetString_RootPane_ConnectionBlockHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ConnectionBlockHeader");

			return result;
		}

		public static string GetString_RootPane_ConnectionBlockInstruction(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ConnectionBlockInstruction");

			return result;
		}

		public static string GetString_RootPane_ControlCenter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ControlCenter");

			return result;
		}

		/// <summary>
		/// Disable and Enable are two keys read by two accessors. A toggle that shows one or the
		/// other must pick the method itself, since neither looks at any state.
		/// </summary>
		public static string GetString_RootPane_DisableDiagnostics(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_DisableDiagnostics");

			return result;
		}

		public static string GetString_RootPane_EnableDiagnostics(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_EnableDiagnostics");

			return result;
		}

		public static string GetString_RootPane_ErrorConnectingTo(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ErrorConnectingTo");

			return result;
		}

		public static string GetString_RootPane_ErrorConnectingToDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ErrorConnectingToDescription");

			return result;
		}

		public static string GetString_RootPane_LocalComputer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_LocalComputer");

			return result;
		}

		public static string GetString_RootPane_RecentServers(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_RecentServers");

			return result;
		}

		public static string GetString_RootPane_Remove(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_Remove");

			return result;
		}

		/// <summary>
		/// RootPane_RemoveServerDescription is a different key from RemoveServerDescription above
		/// and, unlike that method, takes no server name and replaces nothing. Any marker in this
		/// text stays as stored.
		/// </summary>
		public static string GetString_RootPane_RemoveServerDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_RemoveServerDescription");

			return result;
		}

		public static string GetString_RootPane_ServerOnHost(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ServerOnHost");

			return result;
		}

		public static string GetString_RootPane_ServerOnHostDetailed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ServerOnHostDetailed");

			return result;
		}

		/// <summary>
		/// Despite the Template suffix, this method returns the raw text and does no substitution.
		/// Any filling in of the result is outside this method.
		/// </summary>
		public static string GetString_RootPane_ServerOnHostTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("RootPane_ServerOnHostTemplate");

			return result;
		}

		#endregion RootPane
		#region Schedule

		/// <summary>
		/// Schedule_ (noun) and Scheduling_ are separate prefixes. Schedule_At and
		/// Schedule_DayOfMonthAt are fetched as fixed text with no time value inserted.
		/// </summary>
		public static string GetString_Schedule_At(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Schedule_At");

			return result;
		}

		public static string GetString_Schedule_DayOfMonthAt(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Schedule_DayOfMonthAt");

			return result;
		}

		#endregion Schedule

		#region Scheduling

		/// <summary>
		/// The start-reason keys (manual, scheduled and unknown) are three separate accessors.
		/// Choosing among them is the caller's job, because none of them receives the reason as an
		/// argument.
		/// </summary>
		public static string GetString_Scheduling_ManualTaskStartReason(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_ManualTaskStartReason");

			return result;
		}

		public static string GetString_Scheduling_Once(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_Once");

			return result;
		}

		public static string GetString_Scheduling_RunTime(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_RunTime");

			return result;
		}

		public static string GetString_Scheduling_ScheduledTaskStartReason(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_ScheduledTaskStartReason");

			return result;
		}

		/// <summary>
		/// The task state labels (aborting, pending, started and stopped) each map to one fixed
		/// key, with no state value passed in.
		/// </summary>
		public static string GetString_Scheduling_TaskAborting(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_TaskAborting");

			return result;
		}

		public static string GetString_Scheduling_TaskPending(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_TaskPending");

			return result;
		}

		public static string GetString_Scheduling_TaskStarted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_TaskStarted");

			return result;
		}

		public static string GetString_Scheduling_TaskStopped(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_TaskStopped");

			return result;
		}

		public static string GetString_Scheduling_UnknownTaskStartReason(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_UnknownTaskStartReason");

			return result;
		}

		public static string GetString_Scheduling_UseServerTime(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Scheduling_UseServerTime");

			return result;
		}

		#endregion Scheduling

		#region Server

		/// <summary>
		/// ConnectionEstablished and ConnectionLost are plain lookups, so any server name or time
		/// in a displayed message must come from elsewhere.
		/// </summary>
		public static string GetString_Server_ConnectionEstablished(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Server_ConnectionEstablished");

			return result;
		}

		public static string GetString_Server_ConnectionLost(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Server_ConnectionLost");

			return result;
		}

		/// <summary>
		/// Fills ##serverName## in the same way as the RemoveServer description methods. Every
		/// occurrence is replaced, and a null or empty serverName leaves the surrounding text with
		/// the marker removed.
		/// </summary>
		public static string GetString_Server_DeletionConfirmation(this IResourceProvider resourceProvider, string serverName)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			// The cast result feeds straight into Replace. A provider returning null here throws
			// NullReferenceException, and one returning a non-string throws InvalidCastException.
			string result = (string)resourceProvider.GetResource("Server_DeletionConfirmation");
			result = result.Replace("##serverName##", serverName);

			return result;
		}

		public static string GetString_Server_GeneralComponents(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Server_GeneralComponents");

			return result;
		}

		public static string GetString_Server_GeneralDataFolder(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Server_GeneralDataFolder");

			return result;
		}

		public static string GetString_Server_GeneralFolders(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Server_GeneralFolders");

			return result;
		}

		/// <summary>
		/// The key is matched character for character. The method name and the key carry the same
		/// spelling, so a change to one needs the same change to the other.
		/// </summary>
		public static string GetString_Server_GeneralFuctionality(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
				throw new ArgumentNullException("resourceProviders!");

			string result = (string)resourceProvider.GetResource("Server_GeneralFuctionality");

			return result;
		}

		#endregion Server
	}
}
