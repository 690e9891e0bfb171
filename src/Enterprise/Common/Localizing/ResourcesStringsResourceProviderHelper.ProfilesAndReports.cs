/*
 * Looks up display strings for profile wizards, the profile dashboard, profile management,
 * protection panes and report tasks, each through an extension method on IResourceProvider. Every
 * method first rejects a null provider with ArgumentNullException. It then asks the provider for
 * the resource whose key is the method name after "GetString_", casts the result to string and
 * returns it. Seven methods also take caller values and splice them into the fetched text by
 * replacing a ##name## placeholder that matches the parameter name. The methods shown keep no
 * state and cache nothing, so they can be called in any order and each call goes to the provider
 * again.
 */
namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Resource provider helper for ResourcesStringsResource.resx library resource.
	/// Generated automatically; don't modify.
	/// </summary>
	public static partial class ResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// Returns the wizard cancel confirmation text exactly as the provider holds it, with no
		/// placeholders filled; the same guard-then-lookup shape repeats in every method below.
		/// </summary>
		public static string GetString_Profile_WizardCancellingConfirmation(this IResourceProvider resourceProvider)
		{
			// The guard runs before any lookup, so a null provider surfaces as
			// ArgumentNullException rather than as a NullReferenceException from GetResource; the
			// parameter name given to the exception is the same literal in every method.
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			// No fallback is added: a null resource passes through the cast and is returned as
			// null, while a resource of any other non-string type makes the cast throw
			// InvalidCastException.
			string localized_string = (string)resourceProvider.GetResource("Profile_WizardCancellingConfirmation");
			return localized_string;
		}

		/// <summary>
		/// Body text for the confirmation step about substituted parameters; it pairs with the
		/// Title getter that follows, and a caller showing both makes two separate provider
		/// lookups.
		/// </summary>
		public static string GetString_Profile_WizardConfirmationSubstitutedParameters(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			// The key differs from the Title variant only by its suffix, so a typo here silently
			// fetches a different or missing resource rather than failing at compile time.
			string localized_string = (string)resourceProvider.GetResource("Profile_WizardConfirmationSubstitutedParameters");
			return localized_string;
		}

		/// <summary>
		/// Heading that goes with the substituted-parameters body text; like that method it takes
		/// no arguments, so any parameter names shown must already be part of the stored text or be
		/// appended by the caller.
		/// </summary>
		public static string GetString_Profile_WizardConfirmationSubstitutedParametersTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardConfirmationSubstitutedParametersTitle");
			return localized_string;
		}

		/// <summary>
		/// Body text for parameters left unaffected, the counterpart to the substituted-parameters
		/// text; it returns the stored string unchanged.
		/// </summary>
		public static string GetString_Profile_WizardConfirmationUnaffectedParameters(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardConfirmationUnaffectedParameters");
			return localized_string;
		}

		/// <summary>
		/// Heading for the unaffected-parameters text; it is fetched independently of its body
		/// text, so the two can come from different resources if the provider changes between
		/// calls.
		/// </summary>
		public static string GetString_Profile_WizardConfirmationUnaffectedParametersTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardConfirmationUnaffectedParametersTitle");
			return localized_string;
		}

		/// <summary>
		/// Link or button caption for further information in the wizard; it returns the provider's
		/// string as is, so any markup must already be in the resource.
		/// </summary>
		public static string GetString_Profile_WizardLearnMore(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardLearnMore");
			return localized_string;
		}

		/// <summary>
		/// The only wizard getter that takes an argument: every "##profileName##" in the fetched
		/// text is replaced, so "Pick members for ##profileName##" with "Sales" gives "Pick members
		/// for Sales".
		/// </summary>
		public static string GetString_Profile_WizardMembersPickerDescription(this IResourceProvider resourceProvider, string profileName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardMembersPickerDescription");
			// Replace is ordinal and case-sensitive, so "##ProfileName##" would be left alone; a
			// null or empty profileName removes the placeholder, and a null resource makes this
			// line throw NullReferenceException instead of returning null as the plain getters do.
			localized_string = localized_string.Replace("##profileName##", profileName);
			return localized_string;
		}

		/// <summary>
		/// Title for the members picker; unlike the description getter above it has no profile-name
		/// substitution.
		/// </summary>
		public static string GetString_Profile_WizardMembersPickerTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardMembersPickerTitle");
			return localized_string;
		}

		/// <summary>
		/// Text for a picker with nothing selected; it is a fixed string, so the caller decides
		/// when the empty case applies.
		/// </summary>
		public static string GetString_Profile_WizardNoPickedEntries(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardNoPickedEntries");
			return localized_string;
		}

		/// <summary>
		/// Caption for the list of servers that can be picked; it is returned without any count or
		/// name filled in.
		/// </summary>
		public static string GetString_Profile_WizardPickableServers(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardPickableServers");
			return localized_string;
		}

		/// <summary>
		/// Description for the user confirmation step; it pairs with the title getter that follows.
		/// </summary>
		public static string GetString_Profile_WizardUserConfirmationDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardUserConfirmationDescription");
			return localized_string;
		}

		/// <summary>
		/// Title for the user confirmation step, fetched in its own provider call.
		/// </summary>
		public static string GetString_Profile_WizardUserConfirmationTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profile_WizardUserConfirmationTitle");
			return localized_string;
		}

		/// <summary>
		/// Dashboard label for the antispam component; the getter returns only the label, and the
		/// state text comes from the Bases getters below.
		/// </summary>
		public static string GetString_ProfileDashboard_AntispamProtection(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_AntispamProtection");
			return localized_string;
		}

		/// <summary>
		/// Dashboard label for the antivirus component; it matches the antispam label getter in
		/// shape.
		/// </summary>
		public static string GetString_ProfileDashboard_AntivirusProtection(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_AntivirusProtection");
			return localized_string;
		}

		/// <summary>
		/// One of three mutually chosen status texts (up to date, error, outdated); choosing
		/// between them is left to the caller, since each getter just returns its own string.
		/// </summary>
		public static string GetString_ProfileDashboard_BasesAreUpToDate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_BasesAreUpToDate");
			return localized_string;
		}

		/// <summary>
		/// Status text for a bases error; it carries no error detail, so the caller must add
		/// specifics separately.
		/// </summary>
		public static string GetString_ProfileDashboard_BasesError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_BasesError");
			return localized_string;
		}

		/// <summary>
		/// Status text for outdated bases, the third of the three bases states.
		/// </summary>
		public static string GetString_ProfileDashboard_BasesOutdated(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_BasesOutdated");
			return localized_string;
		}

		/// <summary>
		/// Text shown when an update fails; it takes no arguments, so it cannot name the failing
		/// component itself.
		/// </summary>
		public static string GetString_ProfileDashboard_FailedToUpdate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_FailedToUpdate");
			return localized_string;
		}

		/// <summary>
		/// Text shown while component data is being gathered; it is a fixed string with no progress
		/// value.
		/// </summary>
		public static string GetString_ProfileDashboard_GettingComponentData(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_GettingComponentData");
			return localized_string;
		}

		/// <summary>
		/// Caption for navigating to a server; no server name is substituted, so the caption is the
		/// same for every server.
		/// </summary>
		public static string GetString_ProfileDashboard_GoToServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_GoToServer");
			return localized_string;
		}

		/// <summary>
		/// Message for an unavailable server; as with the other dashboard getters, no server name
		/// is inserted.
		/// </summary>
		public static string GetString_ProfileDashboard_ServerIsUnavailable(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_ServerIsUnavailable");
			return localized_string;
		}

		/// <summary>
		/// Column or field label for the server name.
		/// </summary>
		public static string GetString_ProfileDashboard_ServerName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_ServerName");
			return localized_string;
		}

		/// <summary>
		/// Summary heading for server states; the text holds no counts, so any numbers must be
		/// composed by the caller.
		/// </summary>
		public static string GetString_ProfileDashboard_ServerStatesSummary(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_ServerStatesSummary");
			return localized_string;
		}

		/// <summary>
		/// Caption for updating the antispam component; it pairs with the antivirus update caption
		/// that follows.
		/// </summary>
		public static string GetString_ProfileDashboard_UpdateAntispam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_UpdateAntispam");
			return localized_string;
		}

		/// <summary>
		/// Caption for updating the antivirus component.
		/// </summary>
		public static string GetString_ProfileDashboard_UpdateAntivirus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_UpdateAntivirus");
			return localized_string;
		}

		/// <summary>
		/// Состояние обновлений
		/// </summary>
		public static string GetString_ProfileDashboard_UpdateState(this IResourceProvider resourceProvider)
		{
			// Same guard and plain lookup as the other dashboard getters; the text is returned
			// without substitution.
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("ProfileDashboard_UpdateState");
			return localized_string;
		}

		/// <summary>
		/// Caption for adding a profile; it pairs with the description getter that follows.
		/// </summary>
		public static string GetString_Profiles_AddNewProfile(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_AddNewProfile");
			return localized_string;
		}

		/// <summary>
		/// Longer description for adding a profile, fetched in a separate call from its caption.
		/// </summary>
		public static string GetString_Profiles_AddNewProfileDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_AddNewProfileDescription");
			return localized_string;
		}

		/// <summary>
		/// Fills "##profileName##" in the deletion prompt used when the profile is not empty; e.g.
		/// "Profile ##profileName## has servers. Delete?" with "Main" gives "Profile Main has
		/// servers. Delete?".
		/// </summary>
		public static string GetString_Profiles_ConfirmNotEmptyProfileDeletion(this IResourceProvider resourceProvider, string profileName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_ConfirmNotEmptyProfileDeletion");
			// Every occurrence of the placeholder is replaced, so a text naming the profile twice
			// gets the name twice; a null resource throws here rather than returning null.
			localized_string = localized_string.Replace("##profileName##", profileName);
			return localized_string;
		}

		/// <summary>
		/// Deletion prompt for the ordinary case; it uses the same placeholder as the not-empty
		/// prompt, so both can be called with the same profile name.
		/// </summary>
		public static string GetString_Profiles_ConfirmProfileDeletion(this IResourceProvider resourceProvider, string profileName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_ConfirmProfileDeletion");
			// A profileName that itself contains "##profileName##" is inserted once and not
			// expanded again, since Replace makes a single pass over the original text.
			localized_string = localized_string.Replace("##profileName##", profileName);
			return localized_string;
		}

		/// <summary>
		/// Caption for creating a profile; no name is substituted.
		/// </summary>
		public static string GetString_Profiles_CreateNewProfile(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_CreateNewProfile");
			return localized_string;
		}

		/// <summary>
		/// Label for the name of a new profile, used where the caller asks for the name.
		/// </summary>
		public static string GetString_Profiles_CreateNewProfileName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_CreateNewProfileName");
			return localized_string;
		}

		/// <summary>
		/// Caption for the create-profile dialog; it pairs with the delete and rename caption
		/// getters.
		/// </summary>
		public static string GetString_Profiles_CreateProfileCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_CreateProfileCaption");
			return localized_string;
		}

		/// <summary>
		/// Caption for the delete action; unlike the deletion caption below it takes no profile
		/// name.
		/// </summary>
		public static string GetString_Profiles_Delete(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_Delete");
			return localized_string;
		}

		/// <summary>
		/// Deletion caption with "##profileName##" filled in, so the dialog title can name the
		/// profile; a null profileName removes the placeholder and leaves the rest.
		/// </summary>
		public static string GetString_Profiles_DeleteProfileCaption(this IResourceProvider resourceProvider, string profileName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_DeleteProfileCaption");
			// Runs after the lookup and before the return; if the stored text lacks the
			// placeholder, the string is returned unchanged and the argument is ignored.
			localized_string = localized_string.Replace("##profileName##", profileName);
			return localized_string;
		}

		/// <summary>
		/// Text marking a profile as derived from a template; it takes no template name.
		/// </summary>
		public static string GetString_Profiles_DerivedFromTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_DerivedFromTemplate");
			return localized_string;
		}

		/// <summary>
		/// Name for the profile list node; it is a fixed string.
		/// </summary>
		public static string GetString_Profiles_ProfileListNodeName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_ProfileListNodeName");
			return localized_string;
		}

		/// <summary>
		/// Label for a profile name field.
		/// </summary>
		public static string GetString_Profiles_ProfileName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_ProfileName");
			return localized_string;
		}

		/// <summary>
		/// Message for a profile that was not found; it carries no profile name, unlike the
		/// duplicate-name message below.
		/// </summary>
		public static string GetString_Profiles_ProfileNotFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_ProfileNotFound");
			return localized_string;
		}

		/// <summary>
		/// Duplicate-name message with "##profileName##" filled in, e.g. "A profile named
		/// ##profileName## already exists" with "Sales" gives "A profile named Sales already
		/// exists".
		/// </summary>
		public static string GetString_Profiles_ProfileWithSuchNameAlreadyExists(this IResourceProvider resourceProvider, string profileName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_ProfileWithSuchNameAlreadyExists");
			// The name is inserted as given, with no trimming or quoting, so the caller controls
			// how it appears.
			localized_string = localized_string.Replace("##profileName##", profileName);
			return localized_string;
		}

		/// <summary>
		/// Caption for the rename action; it pairs with the rename description and dialog caption
		/// getters.
		/// </summary>
		public static string GetString_Profiles_Rename(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_Rename");
			return localized_string;
		}

		/// <summary>
		/// Description for renaming an existing profile.
		/// </summary>
		public static string GetString_Profiles_RenameExistingProfile(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_RenameExistingProfile");
			return localized_string;
		}

		/// <summary>
		/// Caption for the rename dialog, the counterpart to the create and delete captions.
		/// </summary>
		public static string GetString_Profiles_RenameProfileCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Profiles_RenameProfileCaption");
			return localized_string;
		}

		/// <summary>
		/// Caption for antivirus exclusion settings; from here on the getters cover protection
		/// panes and reports, with the same guard and lookup.
		/// </summary>
		public static string GetString_Protection_AntivirusExclusionSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Protection_AntivirusExclusionSettings");
			return localized_string;
		}

		/// <summary>
		/// Caption for the DAG antivirus pane; the abbreviation is used as it stands in the key.
		/// </summary>
		public static string GetString_Protection_DagAntivirusPane(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Protection_DagAntivirusPane");
			return localized_string;
		}

		/// <summary>
		/// Caption for the protection hub.
		/// </summary>
		public static string GetString_Protection_Hub(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Protection_Hub");
			return localized_string;
		}

		/// <summary>
		/// Caption for the mailbox antivirus pane, alongside the DAG pane caption.
		/// </summary>
		public static string GetString_Protection_MailboxAntivirusPane(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Protection_MailboxAntivirusPane");
			return localized_string;
		}

		/// <summary>
		/// Name of the protection subsystem.
		/// </summary>
		public static string GetString_Protection_SubsystemName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Protection_SubsystemName");
			return localized_string;
		}

		/// <summary>
		/// Caption for adding a scheduled report task; it pairs with the edit, delete and launch
		/// captions further down.
		/// </summary>
		public static string GetString_Report_AddScheduledTask(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AddScheduledTask");
			return localized_string;
		}

		/// <summary>
		/// Option text for covering all servers in a profile; it is the counterpart to the
		/// one-server option.
		/// </summary>
		public static string GetString_Report_AllServersFromProfile(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AllServersFromProfile");
			return localized_string;
		}

		/// <summary>
		/// Short label for the antispam report type; the Report-suffixed getter that follows
		/// returns a separate resource.
		/// </summary>
		public static string GetString_Report_Antispam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_Antispam");
			return localized_string;
		}

		/// <summary>
		/// Longer antispam report name, distinct from the short label.
		/// </summary>
		public static string GetString_Report_AntispamReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntispamReport");
			return localized_string;
		}

		/// <summary>
		/// Short label for the DAG antivirus report.
		/// </summary>
		public static string GetString_Report_AntivirusForDag(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntivirusForDag");
			return localized_string;
		}

		/// <summary>
		/// Full name of the DAG antivirus report.
		/// </summary>
		public static string GetString_Report_AntivirusForDagReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntivirusForDagReport");
			return localized_string;
		}

		/// <summary>
		/// Short label for the mailbox antivirus report.
		/// </summary>
		public static string GetString_Report_AntivirusForMailbox(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntivirusForMailbox");
			return localized_string;
		}

		/// <summary>
		/// Full name of the mailbox antivirus report.
		/// </summary>
		public static string GetString_Report_AntivirusForMailboxReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntivirusForMailboxReport");
			return localized_string;
		}

		/// <summary>
		/// Short label for the transport antivirus report.
		/// </summary>
		public static string GetString_Report_AntivirusForTransport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntivirusForTransport");
			return localized_string;
		}

		/// <summary>
		/// Full name of the transport antivirus report.
		/// </summary>
		public static string GetString_Report_AntivirusForTransportReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntivirusForTransportReport");
			return localized_string;
		}

		/// <summary>
		/// General antivirus report name, not tied to DAG, mailbox or transport.
		/// </summary>
		public static string GetString_Report_AntivirusReport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_AntivirusReport");
			return localized_string;
		}

		/// <summary>
		/// Report-area option for a profile; it pairs with the standalone-or-cluster option that
		/// follows.
		/// </summary>
		public static string GetString_Report_Area_Profile(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_Area_Profile");
			return localized_string;
		}

		/// <summary>
		/// Report-area option for a standalone server or cluster.
		/// </summary>
		public static string GetString_Report_Area_StandaloneOrCluster(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_Area_StandaloneOrCluster");
			return localized_string;
		}

		/// <summary>
		/// Label for the component column or field in reports.
		/// </summary>
		public static string GetString_Report_Component(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_Component");
			return localized_string;
		}

		/// <summary>
		/// Default name for a detailed antispam report; detailed and standard defaults come from
		/// separate keys, so each can be worded independently.
		/// </summary>
		public static string GetString_Report_DefaultDetailedAntispamReportName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DefaultDetailedAntispamReportName");
			return localized_string;
		}

		/// <summary>
		/// Default name for a detailed mailbox antivirus report.
		/// </summary>
		public static string GetString_Report_DefaultDetailedAntivirusForMailboxReportName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DefaultDetailedAntivirusForMailboxReportName");
			return localized_string;
		}

		/// <summary>
		/// Default name for a detailed transport antivirus report.
		/// </summary>
		public static string GetString_Report_DefaultDetailedAntivirusForTransportReportName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DefaultDetailedAntivirusForTransportReportName");
			return localized_string;
		}

		/// <summary>
		/// Default name for a standard antispam report, the counterpart to the detailed default.
		/// </summary>
		public static string GetString_Report_DefaultStandardAntispamReportName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DefaultStandardAntispamReportName");
			return localized_string;
		}

		/// <summary>
		/// Default name for a standard mailbox antivirus report.
		/// </summary>
		public static string GetString_Report_DefaultStandardAntivirusForMailboxReportName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DefaultStandardAntivirusForMailboxReportName");
			return localized_string;
		}

		/// <summary>
		/// Default name for a standard transport antivirus report.
		/// </summary>
		public static string GetString_Report_DefaultStandardAntivirusForTransportReportName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DefaultStandardAntivirusForTransportReportName");
			return localized_string;
		}

		/// <summary>
		/// Default name for a report task; it has no placeholder, so repeated defaults are
		/// identical unless the caller makes them unique.
		/// </summary>
		public static string GetString_Report_DefaultTaskName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DefaultTaskName");
			return localized_string;
		}

		/// <summary>
		/// The count comes in as a string, so the caller formats it: 3 becomes "3" and
		/// "##deletedReportsCount##" in the error text is replaced by it.
		/// </summary>
		public static string GetString_Report_DeleteError(this IResourceProvider resourceProvider, string deletedReportsCount)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DeleteError");
			// Any formatting of the number, such as digit grouping, must be done before the call,
			// since Replace inserts the text verbatim.
			localized_string = localized_string.Replace("##deletedReportsCount##", deletedReportsCount);
			return localized_string;
		}

		/// <summary>
		/// Caption for deleting a scheduled task; it pairs with the confirmation text that follows.
		/// </summary>
		public static string GetString_Report_DeleteScheduledTask(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DeleteScheduledTask");
			return localized_string;
		}

		/// <summary>
		/// Confirmation text for task deletion; it names no task.
		/// </summary>
		public static string GetString_Report_DeleteScheduledTaskConfirmation(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_DeleteScheduledTaskConfirmation");
			return localized_string;
		}

		/// <summary>
		/// Caption for editing a scheduled task.
		/// </summary>
		public static string GetString_Report_EditScheduledTask(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_EditScheduledTask");
			return localized_string;
		}

		/// <summary>
		/// Caption for generating a report for the selected server; no server name is filled in.
		/// </summary>
		public static string GetString_Report_GenerateReportForSelectedServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_GenerateReportForSelectedServer");
			return localized_string;
		}

		/// <summary>
		/// Label marking a task as scheduled.
		/// </summary>
		public static string GetString_Report_IsScheduledTask(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_IsScheduledTask");
			return localized_string;
		}

		/// <summary>
		/// Text for a task that runs automatically; it pairs with the not-launched-automatically
		/// text.
		/// </summary>
		public static string GetString_Report_LaunchedAutomatically(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_LaunchedAutomatically");
			return localized_string;
		}

		/// <summary>
		/// Caption for launching a scheduled task manually.
		/// </summary>
		public static string GetString_Report_LaunchScheduledTask(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_LaunchScheduledTask");
			return localized_string;
		}

		/// <summary>
		/// Warning about the local console's time; it holds no time value, so offsets must be
		/// supplied elsewhere.
		/// </summary>
		public static string GetString_Report_LocalConsoleTimeWarning(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_LocalConsoleTimeWarning");
			return localized_string;
		}

		/// <summary>
		/// Label for the name of the server that generates reports.
		/// </summary>
		public static string GetString_Report_NameOfServerGeneratingReports(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_NameOfServerGeneratingReports");
			return localized_string;
		}

		/// <summary>
		/// Text for a task that does not run automatically.
		/// </summary>
		public static string GetString_Report_NotLaunchedAutomatically(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_NotLaunchedAutomatically");
			return localized_string;
		}

		/// <summary>
		/// Option text for covering a single server, the counterpart to the all-servers option.
		/// </summary>
		public static string GetString_Report_OneServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_OneServer");
			return localized_string;
		}

		/// <summary>
		/// Label for the end of the report period; it pairs with the start label that follows.
		/// </summary>
		public static string GetString_Report_PeriodEndLabel(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_PeriodEndLabel");
			return localized_string;
		}

		/// <summary>
		/// Label for the start of the report period.
		/// </summary>
		public static string GetString_Report_PeriodStartLabel(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_PeriodStartLabel");
			return localized_string;
		}

		/// <summary>
		/// Both arguments are strings, so the date and time must already be formatted; e.g.
		/// "##reportType## report from ##reportGenerationDateTime##" with "12:00" and "Antispam"
		/// gives "Antispam report from 12:00".
		/// </summary>
		public static string GetString_Report_QuickReportName(this IResourceProvider resourceProvider, string reportGenerationDateTime, string reportType)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_QuickReportName");
			// The date is replaced first, so a date text that itself contains "##reportType##"
			// would also be replaced by the next step.
			localized_string = localized_string.Replace("##reportGenerationDateTime##", reportGenerationDateTime);
			// Runs on the result of the date replacement, so both placeholders are filled in one
			// pass each; a missing placeholder leaves the text unchanged.
			localized_string = localized_string.Replace("##reportType##", reportType);
			return localized_string;
		}

		/// <summary>
		/// Caption for the list of finished reports.
		/// </summary>
		public static string GetString_Report_ReadyReports(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReadyReports");
			return localized_string;
		}

		/// <summary>
		/// Header for the report-area section.
		/// </summary>
		public static string GetString_Report_ReportAreaSectionHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReportAreaSectionHeader");
			return localized_string;
		}

		/// <summary>
		/// Caption for the report generation properties.
		/// </summary>
		public static string GetString_Report_ReportGeneratingProperties(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReportGeneratingProperties");
			return localized_string;
		}

		/// <summary>
		/// Header for the schedule tab; it pairs with the settings tab header below.
		/// </summary>
		public static string GetString_Report_ReportGeneratingScheduleTabHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReportGeneratingScheduleTabHeader");
			return localized_string;
		}

		/// <summary>
		/// Label for the server that generates reports, used in the settings rather than in the
		/// task list header.
		/// </summary>
		public static string GetString_Report_ReportGeneratingServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReportGeneratingServer");
			return localized_string;
		}

		/// <summary>
		/// Header for the settings tab.
		/// </summary>
		public static string GetString_Report_ReportGeneratingSettingsTabHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReportGeneratingSettingsTabHeader");
			return localized_string;
		}

		/// <summary>
		/// Caption for the list of report generation tasks; the TaskHeader getters below supply its
		/// column headers.
		/// </summary>
		public static string GetString_Report_ReportGenerationTasks(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReportGenerationTasks");
			return localized_string;
		}

		/// <summary>
		/// Label for the report type.
		/// </summary>
		public static string GetString_Report_ReportType(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_ReportType");
			return localized_string;
		}

		/// <summary>
		/// Caption shown while a task is being deleted; it pairs with the saving caption.
		/// </summary>
		public static string GetString_Report_TaskDeletingCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskDeletingCaption");
			return localized_string;
		}

		/// <summary>
		/// Column header for the last launch date.
		/// </summary>
		public static string GetString_Report_TaskHeaderLastLaunchDate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderLastLaunchDate");
			return localized_string;
		}

		/// <summary>
		/// Column header for whether the task launches automatically.
		/// </summary>
		public static string GetString_Report_TaskHeaderLaunchAutomatically(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderLaunchAutomatically");
			return localized_string;
		}

		/// <summary>
		/// Column header for the modification time.
		/// </summary>
		public static string GetString_Report_TaskHeaderModificationTime(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderModificationTime");
			return localized_string;
		}

		/// <summary>
		/// Column header for the task name.
		/// </summary>
		public static string GetString_Report_TaskHeaderName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderName");
			return localized_string;
		}

		/// <summary>
		/// Column header for the next launch date.
		/// </summary>
		public static string GetString_Report_TaskHeaderNextLaunchDate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderNextLaunchDate");
			return localized_string;
		}

		/// <summary>
		/// Column header for the report area.
		/// </summary>
		public static string GetString_Report_TaskHeaderReportArea(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderReportArea");
			return localized_string;
		}

		/// <summary>
		/// Column header for the report-generating server.
		/// </summary>
		public static string GetString_Report_TaskHeaderReportGeneratingServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderReportGeneratingServer");
			return localized_string;
		}

		/// <summary>
		/// Column header for the schedule.
		/// </summary>
		public static string GetString_Report_TaskHeaderSchedule(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskHeaderSchedule");
			return localized_string;
		}

		/// <summary>
		/// Label for the task name field, separate from the column header of the same meaning.
		/// </summary>
		public static string GetString_Report_TaskName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskName");
			return localized_string;
		}

		/// <summary>
		/// Caption shown while a task is being saved.
		/// </summary>
		public static string GetString_Report_TaskSavingCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskSavingCaption");
			return localized_string;
		}

		/// <summary>
		/// Title for the task settings dialog; like every plain getter here, it returns whatever
		/// the provider gives for the key, null included.
		/// </summary>
		public static string GetString_Report_TaskSettingsDialogTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string localized_string = (string)resourceProvider.GetResource("Report_TaskSettingsDialogTitle");
			return localized_string;
		}
	}
}
