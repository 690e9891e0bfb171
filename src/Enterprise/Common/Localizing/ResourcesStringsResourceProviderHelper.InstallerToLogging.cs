/*
 * Extension methods on IResourceProvider that each turn one fixed resource key into a string:
 * installer dialog text, interceptor messages, licensing messages and logging component names.
 * Every method first rejects a null provider with ArgumentNullException. It then calls GetResource
 * with a key literal matching its own name minus the GetString_ prefix, and casts the returned
 * object to String. The templated methods then put caller values into ##name## placeholders, one
 * String.Replace call per parameter, in parameter order. The methods share no state, so they can
 * be called in any order and from any caller; each result depends only on the provider and the
 * arguments.
 */
using System;

namespace Enterprise.Common.Localizing
{
    public static partial class ResourcesStringsResourceProviderHelper
    {
		/// <summary>
		/// Callers use extension syntax, such as
		/// provider.GetString_Installer_ProgressDlgTitleRemoving(). The method forwards its fixed
		/// key to GetResource and returns the result. Nothing is cached here, so every call repeats
		/// the lookup and picks up whatever the provider currently holds.
		/// </summary>
		public static String GetString_Installer_ProgressDlgTitleRemoving(this IResourceProvider resourceProvider)
		{
			// The check runs before the lookup. A missing provider is therefore reported as
			// ArgumentNullException instead of a NullReferenceException from the GetResource call
			// below.
			if (resourceProvider == null)
			{
				// The string argument becomes the exception's ParamName. Every getter in this
				// class passes the same literal, so ParamName is the same whichever getter threw,
				// and only the stack trace shows which key was wanted.
				throw new ArgumentNullException("resourceProviders!");
			}

			// The explicit cast succeeds for a string or a null result. It throws
			// InvalidCastException if the provider returns any other type for this key. The
			// literal must match the stored resource name exactly, since it is the only link
			// between this getter and its text.
			var resource = (String)resourceProvider.GetResource("Installer_ProgressDlgTitleRemoving");

			// A null from the provider is returned unchanged; plain getters like this one do no
			// fallback, trimming or formatting.
			return resource;
		}
		/// <summary>
		/// Same three steps as the previous getter with a different key. Adding a new getter means
		/// copying this shape and changing only the method name and the key literal so the two stay
		/// in step.
		/// </summary>
		public static String GetString_Installer_ProgressDlgTitleRepairing(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// If this key is renamed in the resource store, only this literal needs changing.
			// Callers bind to the method name, not to the key.
			var resource = (String)resourceProvider.GetResource("Installer_ProgressDlgTitleRepairing");

			return resource;
		}
		/// <summary>
		/// Returns raw stored text with no placeholder handling. Any ##token## present in the
		/// stored string reaches the caller as is.
		/// </summary>
		public static String GetString_Installer_ProtectionDlg_AvCheckBox(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The result is whatever type the provider holds under this key, narrowed to String by
			// the cast; a non-string entry fails here, not at the caller.
			var resource = (String)resourceProvider.GetResource("Installer_ProtectionDlg_AvCheckBox");

			return resource;
		}
		public static String GetString_Installer_ProtectionDlg_Description(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ProtectionDlg_Description");

			return resource;
		}
		/// <summary>
		/// Each getter evaluates its own null check, so a null provider fails at the first getter a
		/// caller invokes, even when several are called in sequence.
		/// </summary>
		public static String GetString_Installer_ProtectionDlg_SubTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ProtectionDlg_SubTitle");

			return resource;
		}
		/// <summary>
		/// Returns the stored text for the repair variant of the exit dialog title. The remove and
		/// upgrade variants further down use separate keys and separate getters.
		/// </summary>
		public static String GetString_Installer_RepairExitDialogTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_RepairExitDialogTitle");

			return resource;
		}
		/// <summary>
		/// A parameterless getter; any wording about services lives entirely in the stored text,
		/// and nothing is substituted here.
		/// </summary>
		public static String GetString_Installer_RestartExchangeServicesWarning(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_RestartExchangeServicesWarning");

			return resource;
		}
		public static String GetString_Installer_RestartServicesDlg_Description(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_RestartServicesDlg_Description");

			return resource;
		}
		public static String GetString_Installer_RestartServicesDlg_SubTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_RestartServicesDlg_SubTitle");

			return resource;
		}
		/// <summary>
		/// Asks for key Installer_ResumeDlg_Title, with an underscore before Title. This is a
		/// different key from Installer_ResumeDlgTitle further down, so the two getters can return
		/// different strings and are not interchangeable.
		/// </summary>
		public static String GetString_Installer_ResumeDlg_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Underscore placement is part of the key. Writing ResumeDlgTitle here would fetch the
			// other getter's entry.
			var resource = (String)resourceProvider.GetResource("Installer_ResumeDlg_Title");

			return resource;
		}
		public static String GetString_Installer_ResumeDlgDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ResumeDlgDescription");

			return resource;
		}
		public static String GetString_Installer_ResumeDlgInstall(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ResumeDlgInstall");

			return resource;
		}
		/// <summary>
		/// Key without the underscore. Pairs with GetString_Installer_ResumeDlg_Title above, and
		/// each returns only what is stored under its own spelling.
		/// </summary>
		public static String GetString_Installer_ResumeDlgTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ResumeDlgTitle");

			return resource;
		}
		/// <summary>
		/// Plain lookup. The cast on the next lookup line is the only point where a wrongly typed
		/// stored value would surface.
		/// </summary>
		public static String GetString_Installer_SelectSqlServerFormHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SelectSqlServerFormHeader");

			return resource;
		}
		/// <summary>
		/// The service-account getters from here down each read one distinct key. They share no
		/// state, so a caller building that dialog may fetch them in any order.
		/// </summary>
		public static String GetString_Installer_ServiceAccountDlgAccount(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceAccountDlgAccount");

			return resource;
		}
		public static String GetString_Installer_ServiceAccountDlgBrowseUser(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceAccountDlgBrowseUser");

			return resource;
		}
		public static String GetString_Installer_ServiceAccountDlgDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceAccountDlgDescription");

			return resource;
		}
		public static String GetString_Installer_ServiceAccountDlgNetworkService(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceAccountDlgNetworkService");

			return resource;
		}
		/// <summary>
		/// Returns label text only, looked up by key. No value entered by the user passes through
		/// this method.
		/// </summary>
		public static String GetString_Installer_ServiceAccountDlgPassword(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceAccountDlgPassword");

			return resource;
		}
		public static String GetString_Installer_ServiceAccountDlgTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceAccountDlgTitle");

			return resource;
		}
		public static String GetString_Installer_ServiceAccountDlgUserAccount(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceAccountDlgUserAccount");

			return resource;
		}
		public static String GetString_Installer_ServiceDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ServiceDescription");

			return resource;
		}
		/// <summary>
		/// Uses key Installer_SetupTypeDlg_Title, which differs from Installer_SetupTypeDlgTitle
		/// read further down. Changing one entry in the store leaves the other getter's result
		/// untouched.
		/// </summary>
		public static String GetString_Installer_SetupTypeDlg_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlg_Title");

			return resource;
		}
		/// <summary>
		/// The Complete, Custom and Typical getters for the setup type dialog follow the same
		/// Button, ButtonTooltip, Phrase and Text naming. Adding a fourth option means adding four
		/// getters whose key literals follow that pattern.
		/// </summary>
		public static String GetString_Installer_SetupTypeDlgCompleteButton(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCompleteButton");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgCompleteButtonTooltip(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCompleteButtonTooltip");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgCompletePhrase(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Phrase and Text are separate keys and separate lookups. This getter never combines
			// them.
			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCompletePhrase");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgCompleteText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCompleteText");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgCustomButton(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCustomButton");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgCustomButtonTooltip(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCustomButtonTooltip");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgCustomPhrase(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCustomPhrase");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgCustomText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgCustomText");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgDescription");

			return resource;
		}
		/// <summary>
		/// Underscore-free counterpart of GetString_Installer_SetupTypeDlg_Title. Both exist side
		/// by side, so a call site has to pick the spelling whose stored text it wants.
		/// </summary>
		public static String GetString_Installer_SetupTypeDlgTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgTitle");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgTypicalButton(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgTypicalButton");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgTypicalButtonTooltip(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgTypicalButtonTooltip");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgTypicalPhrase(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgTypicalPhrase");

			return resource;
		}
		public static String GetString_Installer_SetupTypeDlgTypicalText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SetupTypeDlgTypicalText");

			return resource;
		}
		/// <summary>
		/// Shortcut getters return the stored label text as is. The cast rejects a non-string
		/// entry, but no check here rejects empty text.
		/// </summary>
		public static String GetString_Installer_ShortcutConsole(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ShortcutConsole");

			return resource;
		}
		public static String GetString_Installer_ShortcutDataMigrationWizard(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ShortcutDataMigrationWizard");

			return resource;
		}
		public static String GetString_Installer_ShortcutUninstall(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_ShortcutUninstall");

			return resource;
		}
		/// <summary>
		/// Plain lookup; the database-name label is read by key, and no database name is passed in
		/// or substituted.
		/// </summary>
		public static String GetString_Installer_SqlAccountDlgDatabaseName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_SqlAccountDlgDatabaseName");

			return resource;
		}
		/// <summary>
		/// The next several getters follow the same pattern. Only the key literal differs, so a
		/// typo in that literal is the main way one of them can go wrong.
		/// </summary>
		public static String GetString_Installer_StartWizard(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_StartWizard");

			return resource;
		}
		/// <summary>
		/// The uninstall, repair and upgrade exit titles each have their own key. Choosing the
		/// title for an operation is left to the caller.
		/// </summary>
		public static String GetString_Installer_UninstallExitDialogTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UninstallExitDialogTitle");

			return resource;
		}
		public static String GetString_Installer_UpdaterName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UpdaterName");

			return resource;
		}
		/// <summary>
		/// Returns the updater service description as stored. Text whose placeholders must be
		/// filled is handled only by the parameterised methods further down.
		/// </summary>
		public static String GetString_Installer_UpdaterServiceDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UpdaterServiceDescription");

			return resource;
		}
		public static String GetString_Installer_UpgradeExitDialogTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UpgradeExitDialogTitle");

			return resource;
		}
		/// <summary>
		/// Key Installer_UserExit_Title, with underscore. It is separate from
		/// Installer_UserExitTitle further down.
		/// </summary>
		public static String GetString_Installer_UserExit_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UserExit_Title");

			return resource;
		}
		/// <summary>
		/// Description1 and Description2 are independent keys, each fetched by its own call. This
		/// code does not join the two strings.
		/// </summary>
		public static String GetString_Installer_UserExitDescription1(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UserExitDescription1");

			return resource;
		}
		public static String GetString_Installer_UserExitDescription2(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UserExitDescription2");

			return resource;
		}
		/// <summary>
		/// Underscore-free counterpart of GetString_Installer_UserExit_Title; the two look up
		/// different entries.
		/// </summary>
		public static String GetString_Installer_UserExitTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_UserExitTitle");

			return resource;
		}
		/// <summary>
		/// Key Installer_VerifyReadyDlg_Title, underscore form. The VerifyReadyDlg getters that
		/// follow, for Change, Install, Remove and Repair, each have separate plain, Text and Title
		/// keys.
		/// </summary>
		public static String GetString_Installer_VerifyReadyDlg_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlg_Title");

			return resource;
		}
		/// <summary>
		/// Change, Install, Remove and Repair each come as a trio of plain, Text and Title getters.
		/// A caller takes the trio that matches the current operation.
		/// </summary>
		public static String GetString_Installer_VerifyReadyDlgChange(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgChange");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgChangeText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgChangeText");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgChangeTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgChangeTitle");

			return resource;
		}
		/// <summary>
		/// Same lookup as the other VerifyReadyDlg getters, for the Install plain key.
		/// </summary>
		public static String GetString_Installer_VerifyReadyDlgInstall(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgInstall");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgInstallText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgInstallText");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgInstallTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgInstallTitle");

			return resource;
		}
		/// <summary>
		/// Returns the Remove label as stored, with no placeholder substitution.
		/// </summary>
		public static String GetString_Installer_VerifyReadyDlgRemove(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgRemove");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgRemoveText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgRemoveText");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgRemoveTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgRemoveTitle");

			return resource;
		}
		/// <summary>
		/// Repair trio begins here. Like the others, the three keys are looked up independently,
		/// and a missing entry affects only its own getter.
		/// </summary>
		public static String GetString_Installer_VerifyReadyDlgRepair(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgRepair");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgRepairText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgRepairText");

			return resource;
		}
		public static String GetString_Installer_VerifyReadyDlgRepairTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_VerifyReadyDlgRepairTitle");

			return resource;
		}
		/// <summary>
		/// Key Installer_WaitForCostingDlg_Title, underscore form. The related icon tooltip, return
		/// and text getters below use underscore-free keys.
		/// </summary>
		public static String GetString_Installer_WaitForCostingDlg_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WaitForCostingDlg_Title");

			return resource;
		}
		public static String GetString_Installer_WaitForCostingDlgIconTooltip(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WaitForCostingDlgIconTooltip");

			return resource;
		}
		/// <summary>
		/// Plain lookup. Each getter returns a new lookup result; nothing is held between calls.
		/// </summary>
		public static String GetString_Installer_WaitForCostingDlgReturn(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WaitForCostingDlgReturn");

			return resource;
		}
		public static String GetString_Installer_WaitForCostingDlgText(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WaitForCostingDlgText");

			return resource;
		}
		/// <summary>
		/// Key Installer_WelcomeDlg_Title, underscore form. It is separate from
		/// Installer_WelcomeDlgTitle two getters below.
		/// </summary>
		public static String GetString_Installer_WelcomeDlg_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WelcomeDlg_Title");

			return resource;
		}
		public static String GetString_Installer_WelcomeDlgDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WelcomeDlgDescription");

			return resource;
		}
		/// <summary>
		/// Underscore-free welcome title key, independent of GetString_Installer_WelcomeDlg_Title.
		/// </summary>
		public static String GetString_Installer_WelcomeDlgTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WelcomeDlgTitle");

			return resource;
		}
		/// <summary>
		/// Key Installer_WelcomeEulaDlg_Title, underscore form. It is separate from
		/// Installer_WelcomeEulaDlgTitle at the end of the installer group.
		/// </summary>
		public static String GetString_Installer_WelcomeEulaDlg_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WelcomeEulaDlg_Title");

			return resource;
		}
		public static String GetString_Installer_WelcomeEulaDlgInstall(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WelcomeEulaDlgInstall");

			return resource;
		}
		/// <summary>
		/// Returns the checkbox label text only. Whether the box is ticked is not tracked or
		/// checked here.
		/// </summary>
		public static String GetString_Installer_WelcomeEulaDlgLicenseAcceptedCheckBox(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WelcomeEulaDlgLicenseAcceptedCheckBox");

			return resource;
		}
		/// <summary>
		/// Last installer getter; underscore-free counterpart of
		/// GetString_Installer_WelcomeEulaDlg_Title.
		/// </summary>
		public static String GetString_Installer_WelcomeEulaDlgTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Installer_WelcomeEulaDlgTitle");

			return resource;
		}
		/// <summary>
		/// First of the interceptor getters. The ActOnMessage getters take no arguments and return
		/// stored text as is; the Exception getters below are the templated ones.
		/// </summary>
		public static String GetString_Interceptor_Transport_Antispam_ActOnMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Interceptor_Transport_Antispam_ActOnMessage");

			return resource;
		}
		/// <summary>
		/// Unlike the plain getters, this one fills a template. Either argument may be null, in
		/// which case String.Replace removes the matching placeholder instead of inserting text.
		/// </summary>
		public static String GetString_Interceptor_Transport_Antispam_Exception(this IResourceProvider resourceProvider, String errorMessage, String messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The lookup happens before any substitution. If the provider returns null for this
			// key, the Replace on the next line throws NullReferenceException, so this method
			// needs stored text to succeed.
			var resource = (String)resourceProvider.GetResource("Interceptor_Transport_Antispam_Exception");
			// Replace swaps every occurrence and matches case-sensitively. With stored text
			// "Failed: ##errorMessage## (##messageSubject##)" and errorMessage "timeout", this
			// line yields "Failed: timeout (##messageSubject##)".
			resource = resource.Replace("##errorMessage##", errorMessage);
			// Runs on the already-substituted text, so a placeholder inside errorMessage is
			// replaced as well. For example, errorMessage "##messageSubject##" with subject "Hi"
			// gives "Failed: Hi (Hi)". Swapping these two lines would change that result.
			resource = resource.Replace("##messageSubject##", messageSubject);

			// If a placeholder is absent from the stored text, its Replace returns the text
			// unchanged and that argument is dropped without error.
			return resource;
		}
		public static String GetString_Interceptor_Transport_Antivirus_ActOnMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Interceptor_Transport_Antivirus_ActOnMessage");

			return resource;
		}
		/// <summary>
		/// Same two placeholders as the antispam variant, but read from its own key. The two
		/// templates can be worded differently while callers pass the same arguments.
		/// </summary>
		public static String GetString_Interceptor_Transport_Antivirus_Exception(this IResourceProvider resourceProvider, String errorMessage, String messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// As in the antispam variant, a null lookup result makes the following Replace throw
			// instead of returning null.
			var resource = (String)resourceProvider.GetResource("Interceptor_Transport_Antivirus_Exception");
			resource = resource.Replace("##errorMessage##", errorMessage);
			// The subject is substituted last, so any ##messageSubject## text that arrived inside
			// errorMessage is replaced here too.
			resource = resource.Replace("##messageSubject##", messageSubject);

			return resource;
		}
		/// <summary>
		/// Parameterless, so any placeholder in this stored text is returned unfilled.
		/// </summary>
		public static String GetString_Interceptor_Vsapi_Antivirus_ActOnMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Interceptor_Vsapi_Antivirus_ActOnMessage");

			return resource;
		}
		/// <summary>
		/// Two-placeholder template; arguments are matched to tokens by name, not by position in
		/// the stored string.
		/// </summary>
		public static String GetString_Licensing_BasesCorruptedLogMessage(this IResourceProvider resourceProvider, String information, String serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The stored text controls where, and how often, information and serverName appear.
			// Because Replace swaps every occurrence, a token written twice in the template is
			// filled twice.
			var resource = (String)resourceProvider.GetResource("Licensing_BasesCorruptedLogMessage");
			resource = resource.Replace("##information##", information);
			// A null serverName removes ##serverName## from the text, leaving any surrounding
			// punctuation in place.
			resource = resource.Replace("##serverName##", serverName);

			return resource;
		}
		public static String GetString_Licensing_BlacklistedEventLogMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_BlacklistedEventLogMessage");

			return resource;
		}
		/// <summary>
		/// Three-placeholder template. With stored text
		/// "##keyNumber##/##productName##/##serverName##" and arguments "12345", "Mail", "SRV1",
		/// the result is "12345/Mail/SRV1".
		/// </summary>
		public static String GetString_Licensing_BlacklistedLogMessage(this IResourceProvider resourceProvider, String keyNumber, String productName, String serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_BlacklistedLogMessage");
			// keyNumber is a String, so the caller does any numeric formatting before passing it
			// in; the method inserts it verbatim.
			resource = resource.Replace("##keyNumber##", keyNumber);
			resource = resource.Replace("##productName##", productName);
			// Applied last, so this placeholder is filled even if it arrived inside keyNumber or
			// productName.
			resource = resource.Replace("##serverName##", serverName);

			return resource;
		}
		/// <summary>
		/// Body and subject are separate keys and separate getters. This code does not assemble
		/// them into one message.
		/// </summary>
		public static String GetString_Licensing_BlacklistedNotificationBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_BlacklistedNotificationBody");

			return resource;
		}
		public static String GetString_Licensing_BlacklistedNotificationSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_BlacklistedNotificationSubject");

			return resource;
		}
		/// <summary>
		/// Same placeholder pair as GetString_Licensing_BasesCorruptedLogMessage but a different
		/// key, so each can carry its own wording around the same two values.
		/// </summary>
		public static String GetString_Licensing_ErrorLicenseLogMessage(this IResourceProvider resourceProvider, String information, String serverName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// A non-string stored value fails at this cast before any Replace runs.
			var resource = (String)resourceProvider.GetResource("Licensing_ErrorLicenseLogMessage");
			resource = resource.Replace("##information##", information);
			// If the template lacks ##serverName##, serverName is ignored silently and no
			// exception reports the mismatch.
			resource = resource.Replace("##serverName##", serverName);

			return resource;
		}
		/// <summary>
		/// The licensing EventLogMessage, NotificationBody and NotificationSubject getters take no
		/// arguments. Any variable data must already be part of the stored text or be added by the
		/// caller.
		/// </summary>
		public static String GetString_Licensing_ExpirationEventLogMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_ExpirationEventLogMessage");

			return resource;
		}
		public static String GetString_Licensing_ExpirationNotificationBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_ExpirationNotificationBody");

			return resource;
		}
		public static String GetString_Licensing_ExpirationNotificationSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_ExpirationNotificationSubject");

			return resource;
		}
		/// <summary>
		/// Not-installed trio: three independent keys, following the same EventLogMessage,
		/// NotificationBody and NotificationSubject naming as the expiration and outdated trios.
		/// </summary>
		public static String GetString_Licensing_NotInstalledEventLogMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_NotInstalledEventLogMessage");

			return resource;
		}
		public static String GetString_Licensing_NotInstalledNotificationBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_NotInstalledNotificationBody");

			return resource;
		}
		public static String GetString_Licensing_NotInstalledNotificationSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_NotInstalledNotificationSubject");

			return resource;
		}
		/// <summary>
		/// Outdated trio begins here. Adding a new licensing state follows the same pattern of
		/// three keys and three getters.
		/// </summary>
		public static String GetString_Licensing_OutdatedEventLogMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_OutdatedEventLogMessage");

			return resource;
		}
		public static String GetString_Licensing_OutdatedNotificationBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_OutdatedNotificationBody");

			return resource;
		}
		public static String GetString_Licensing_OutdatedNotificationSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Licensing_OutdatedNotificationSubject");

			return resource;
		}
		/// <summary>
		/// Logging component names start here. Each returns the stored display name for one
		/// component, with no substitution.
		/// </summary>
		public static String GetString_Logging_Component_AntiphishingEngine(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Logging_Component_AntiphishingEngine");

			return resource;
		}
		/// <summary>
		/// Engine and Scanner names for the same feature are separate keys, so they can be worded
		/// independently.
		/// </summary>
		public static String GetString_Logging_Component_AntiphishingScanner(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Logging_Component_AntiphishingScanner");

			return resource;
		}
		/// <summary>
		/// Plain lookup. A null provider still throws here before any name is read, like every
		/// other getter in this class.
		/// </summary>
		public static String GetString_Logging_Component_AntispamEngine(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Logging_Component_AntispamEngine");

			return resource;
		}
		public static String GetString_Logging_Component_AntispamScanner(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			var resource = (String)resourceProvider.GetResource("Logging_Component_AntispamScanner");

			return resource;
		}
		/// <summary>
		/// Last getter in this class; same null check, keyed lookup and cast as the plain getters
		/// above.
		/// </summary>
		public static String GetString_Logging_Component_AntispamTransportAgent(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The key literal must match the stored entry exactly. An unknown key yields whatever
			// the provider returns for it, passed through the cast unchanged.
			var resource = (String)resourceProvider.GetResource("Logging_Component_AntispamTransportAgent");

			// Returned as is, so a null from the provider reaches the caller as null.
			return resource;
		}
	}
}
