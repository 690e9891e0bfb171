/*
 * Turns fixed resource keys into named lookups on an IResourceProvider, with one extension method
 * per key, so callers write provider.GetString_Antispam_Spam() instead of passing a key string and
 * casting the result. Each method takes the same three steps: it rejects a null provider with
 * ArgumentNullException, calls GetResource with a key literal that equals the method name after
 * GetString_, and casts the returned value to string. The class holds no fields, so calls share no
 * state and can be made in any order. Nothing is cached, so every call asks the provider again.
 * Methods are grouped by the key's leading segment and, within a group, listed alphabetically with
 * letter case ignored.
 */
using System;

namespace Enterprise.Common.Localizing
{
	public static partial class ResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// Looks up AdEditableList_ToolTip_EdgeRole. The key keeps both underscores exactly as they
		/// appear in the method name after GetString_, and every key in this class is derived from
		/// its method name the same way.
		/// </summary>
		public static string GetString_AdEditableList_ToolTip_EdgeRole(this IResourceProvider resourceProvider)
		{
			// An extension method can be invoked on a null reference. Without this check, a null
			// provider would fail with NullReferenceException at the GetResource call, rather than
			// with an argument exception thrown before any lookup starts.
			if (resourceProvider == null)
			{
				// The single-string constructor treats its argument as the parameter name, so the
				// thrown exception's ParamName is the literal text resourceProviders! in every
				// method of this class.
				throw new ArgumentNullException("resourceProviders!");
			}
			// The explicit cast passes a null result through as null. It throws
			// InvalidCastException if the provider returns an object that is not a string. No
			// default text is substituted for a missing entry.
			string get_string_ad_editable_list_tool_tip_edge_role = (string)(resourceProvider.GetResource("AdEditableList_ToolTip_EdgeRole"));
			// The value is returned unchanged, with no trimming, formatting or caching. Two calls
			// can therefore yield different text if the provider's answer changes between them.
			return get_string_ad_editable_list_tool_tip_edge_role;
		}
		/// <summary>
		/// Reads AdminConsole_ProductDescription. The this modifier on the parameter is what lets
		/// the call be written as resourceProvider.GetString_AdminConsole_ProductDescription().
		/// </summary>
		public static string GetString_AdminConsole_ProductDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_admin_console_product_description = (string)(resourceProvider.GetResource("AdminConsole_ProductDescription"));
			return get_string_admin_console_product_description;
		}
		/// <summary>
		/// ProductNameBottom and ProductNameTop are two independent keys. Nothing here joins them,
		/// so a caller that shows both must fetch each one and combine them itself.
		/// </summary>
		public static string GetString_AdminConsole_ProductNameBottom(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_admin_console_product_name_bottom = (string)(resourceProvider.GetResource("AdminConsole_ProductNameBottom"));
			return get_string_admin_console_product_name_bottom;
		}
		/// <summary>
		/// This method comes after ProductNameBottom in the alphabetical listing because B precedes
		/// T at the first character where the two keys differ.
		/// </summary>
		public static string GetString_AdminConsole_ProductNameTop(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_admin_console_product_name_top = (string)(resourceProvider.GetResource("AdminConsole_ProductNameTop"));
			return get_string_admin_console_product_name_top;
		}
		/// <summary>
		/// AdObjectsList sorts after AdminConsole only when letter case is ignored: o follows m. An
		/// ordinal comparison would put the capital O first.
		/// </summary>
		public static string GetString_AdObjectsList_ObjectCannotBeResolved(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_ad_objects_list_object_cannot_be_resolved = (string)(resourceProvider.GetResource("AdObjectsList_ObjectCannotBeResolved"));
			return get_string_ad_objects_list_object_cannot_be_resolved;
		}
		/// <summary>
		/// Companion key to ObjectCannotBeResolved. The two are fetched separately, and nothing
		/// here ties one to the other or chooses between them.
		/// </summary>
		public static string GetString_AdObjectsList_ObjectResolving(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_ad_objects_list_object_resolving = (string)(resourceProvider.GetResource("AdObjectsList_ObjectResolving"));
			return get_string_ad_objects_list_object_resolving;
		}
		/// <summary>
		/// First method of the Antispam_ group. Every key in the group begins with that prefix, and
		/// the method name repeats it after GetString_.
		/// </summary>
		public static string GetString_Antispam_Blacklisted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_blacklisted = (string)(resourceProvider.GetResource("Antispam_Blacklisted"));
			return get_string_antispam_blacklisted;
		}
		/// <summary>
		/// A null result from the provider reaches the caller unchanged, so code that concatenates
		/// or measures this text must allow for null.
		/// </summary>
		public static string GetString_Antispam_Clean(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_clean = (string)(resourceProvider.GetResource("Antispam_Clean"));
			return get_string_antispam_clean;
		}
		/// <summary>
		/// Like every method here, the local variable only holds the cast result until the return.
		/// Its snake-case name has no other effect.
		/// </summary>
		public static string GetString_Antispam_Component(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_component = (string)(resourceProvider.GetResource("Antispam_Component"));
			return get_string_antispam_component;
		}
		/// <summary>
		/// The key is passed exactly as written. Whether a differently cased name in the resources
		/// would still match is decided by the provider's GetResource, not here.
		/// </summary>
		public static string GetString_Antispam_Delete(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_delete = (string)(resourceProvider.GetResource("Antispam_Delete"));
			return get_string_antispam_delete;
		}
		/// <summary>
		/// Listed before EnablingProxyRequiresServerNameOrIp because, after the shared prefix
		/// Enabl, e precedes i.
		/// </summary>
		public static string GetString_Antispam_EnablePostmasterAddressExclusion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_enable_postmaster_address_exclusion = (string)(resourceProvider.GetResource("Antispam_EnablePostmasterAddressExclusion"));
			return get_string_antispam_enable_postmaster_address_exclusion;
		}
		/// <summary>
		/// Only the message text is fetched here. This method checks no server name or IP itself.
		/// </summary>
		public static string GetString_Antispam_EnablingProxyRequiresServerNameOrIp(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_enabling_proxy_requires_server_name_or_ip = (string)(resourceProvider.GetResource("Antispam_EnablingProxyRequiresServerNameOrIp"));
			return get_string_antispam_enabling_proxy_requires_server_name_or_ip;
		}
		/// <summary>
		/// EnterDnsZone and EnterZoneWeight sit together because they share the Antispam_Enter
		/// prefix, and D precedes Z at their first difference.
		/// </summary>
		public static string GetString_Antispam_EnterDnsZone(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_enter_dns_zone = (string)(resourceProvider.GetResource("Antispam_EnterDnsZone"));
			return get_string_antispam_enter_dns_zone;
		}
		/// <summary>
		/// Returns text only. No weight value is read, parsed or range-checked here.
		/// </summary>
		public static string GetString_Antispam_EnterZoneWeight(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_enter_zone_weight = (string)(resourceProvider.GetResource("Antispam_EnterZoneWeight"));
			return get_string_antispam_enter_zone_weight;
		}
		/// <summary>
		/// ExternalAsServicesSettings follows the Enter keys because x sorts after n in the second
		/// letter.
		/// </summary>
		public static string GetString_Antispam_ExternalAsServicesSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_external_as_services_settings = (string)(resourceProvider.GetResource("Antispam_ExternalAsServicesSettings"));
			return get_string_antispam_external_as_services_settings;
		}
		/// <summary>
		/// FilteringLevel0 through FilteringLevel3 are four separate keys, with the digit written
		/// into each literal. No method takes a level number, so a caller holding level 2 must call
		/// GetString_Antispam_FilteringLevel2, which asks for key Antispam_FilteringLevel2.
		/// </summary>
		public static string GetString_Antispam_FilteringLevel0(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_filtering_level0 = (string)(resourceProvider.GetResource("Antispam_FilteringLevel0"));
			return get_string_antispam_filtering_level0;
		}
		/// <summary>
		/// Level 1 text. Nothing checks that all four level keys exist, so a missing one shows up
		/// only when its own method runs.
		/// </summary>
		public static string GetString_Antispam_FilteringLevel1(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_filtering_level1 = (string)(resourceProvider.GetResource("Antispam_FilteringLevel1"));
			return get_string_antispam_filtering_level1;
		}
		/// <summary>
		/// Same pattern with the digit 2. Because no code here builds a key from a number,
		/// supporting another level means adding another method with its own literal.
		/// </summary>
		public static string GetString_Antispam_FilteringLevel2(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_filtering_level2 = (string)(resourceProvider.GetResource("Antispam_FilteringLevel2"));
			return get_string_antispam_filtering_level2;
		}
		/// <summary>
		/// Last of the four FilteringLevel labels. Its tooltip is fetched by
		/// ToolTipFilteringLevel3, under a separate key further down.
		/// </summary>
		public static string GetString_Antispam_FilteringLevel3(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_filtering_level3 = (string)(resourceProvider.GetResource("Antispam_FilteringLevel3"));
			return get_string_antispam_filtering_level3;
		}
		/// <summary>
		/// Antispam_Formal sorts after the FilteringLevel keys because o follows i in the second
		/// letter.
		/// </summary>
		public static string GetString_Antispam_Formal(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_formal = (string)(resourceProvider.GetResource("Antispam_Formal"));
			return get_string_antispam_formal;
		}
		/// <summary>
		/// Fetches the message for an invalid IP. No address is parsed here, and nothing is
		/// inserted into the returned text.
		/// </summary>
		public static string GetString_Antispam_NotAValidIp(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_not_a_valid_ip = (string)(resourceProvider.GetResource("Antispam_NotAValidIp"));
			return get_string_antispam_not_a_valid_ip;
		}
		public static string GetString_Antispam_NotAValidZone(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_not_a_valid_zone = (string)(resourceProvider.GetResource("Antispam_NotAValidZone"));
			return get_string_antispam_not_a_valid_zone;
		}
		/// <summary>
		/// Each call goes back to the provider, so the text always reflects what the provider
		/// currently returns for Antispam_OtherSettings.
		/// </summary>
		public static string GetString_Antispam_OtherSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_other_settings = (string)(resourceProvider.GetResource("Antispam_OtherSettings"));
			return get_string_antispam_other_settings;
		}
		/// <summary>
		/// Pass, Spam, ProbableSpam, Trusted and Clean each have their own method. No code here
		/// maps a verdict value to its text; the caller chooses which method to call.
		/// </summary>
		public static string GetString_Antispam_Pass(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_pass = (string)(resourceProvider.GetResource("Antispam_Pass"));
			return get_string_antispam_pass;
		}
		/// <summary>
		/// ProbableSpam and Spam are distinct keys. If one entry is missing, its method does not
		/// fall back to the other.
		/// </summary>
		public static string GetString_Antispam_ProbableSpam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_probable_spam = (string)(resourceProvider.GetResource("Antispam_ProbableSpam"));
			return get_string_antispam_probable_spam;
		}
		/// <summary>
		/// Delete, Pass and Reject each come from their own key. Choosing which one to display is
		/// left to the caller.
		/// </summary>
		public static string GetString_Antispam_Reject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_reject = (string)(resourceProvider.GetResource("Antispam_Reject"));
			return get_string_antispam_reject;
		}
		/// <summary>
		/// Antispam_ReportCaption is separate from Antivirus_ReportCaption. Both are fetched with
		/// identical steps, so the two groups can word their captions independently.
		/// </summary>
		public static string GetString_Antispam_ReportCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_report_caption = (string)(resourceProvider.GetResource("Antispam_ReportCaption"));
			return get_string_antispam_report_caption;
		}
		/// <summary>
		/// Antispam_Spam sorts after ReportCaption and before the ToolTip keys when letter case is
		/// ignored.
		/// </summary>
		public static string GetString_Antispam_Spam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_spam = (string)(resourceProvider.GetResource("Antispam_Spam"));
			return get_string_antispam_spam;
		}
		/// <summary>
		/// Tooltip counterpart of FilteringLevel0. The label and the tooltip come from different
		/// keys, so editing one resource leaves the other unchanged.
		/// </summary>
		public static string GetString_Antispam_ToolTipFilteringLevel0(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_tool_tip_filtering_level0 = (string)(resourceProvider.GetResource("Antispam_ToolTipFilteringLevel0"));
			return get_string_antispam_tool_tip_filtering_level0;
		}
		/// <summary>
		/// Tooltip for level 1, looked up under its own literal. The ToolTip prefix is part of the
		/// key segment after Antispam_.
		/// </summary>
		public static string GetString_Antispam_ToolTipFilteringLevel1(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_tool_tip_filtering_level1 = (string)(resourceProvider.GetResource("Antispam_ToolTipFilteringLevel1"));
			return get_string_antispam_tool_tip_filtering_level1;
		}
		/// <summary>
		/// Level 2 tooltip. As with the labels, the digit is fixed in the literal and not computed.
		/// </summary>
		public static string GetString_Antispam_ToolTipFilteringLevel2(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_tool_tip_filtering_level2 = (string)(resourceProvider.GetResource("Antispam_ToolTipFilteringLevel2"));
			return get_string_antispam_tool_tip_filtering_level2;
		}
		/// <summary>
		/// Level 3 tooltip, the last of the four ToolTipFilteringLevel keys.
		/// </summary>
		public static string GetString_Antispam_ToolTipFilteringLevel3(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_tool_tip_filtering_level3 = (string)(resourceProvider.GetResource("Antispam_ToolTipFilteringLevel3"));
			return get_string_antispam_tool_tip_filtering_level3;
		}
		/// <summary>
		/// Trusted follows the ToolTip keys because o precedes r in the second letter.
		/// </summary>
		public static string GetString_Antispam_Trusted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_trusted = (string)(resourceProvider.GetResource("Antispam_Trusted"));
			return get_string_antispam_trusted;
		}
		/// <summary>
		/// Fetches the Antispam_ text for an unhandled exception. Apart from the null-provider
		/// throw, this method neither catches nor raises any exception itself.
		/// </summary>
		public static string GetString_Antispam_UnhandledException(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antispam_unhandled_exception = (string)(resourceProvider.GetResource("Antispam_UnhandledException"));
			return get_string_antispam_unhandled_exception;
		}
		/// <summary>
		/// First method of the Antivirus_ group, which sorts after Antispam_ because s precedes v
		/// at the fifth letter.
		/// </summary>
		public static string GetString_Antivirus_MailboxReportCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_mailbox_report_caption = (string)(resourceProvider.GetResource("Antivirus_MailboxReportCaption"));
			return get_string_antivirus_mailbox_report_caption;
		}
		/// <summary>
		/// Keys in the Antivirus_Notification_ family have three segments. The SubjectTemplate key
		/// sorts before the plain Template key because S precedes T after the shared
		/// AdministratorNotification.
		/// </summary>
		public static string GetString_Antivirus_Notification_AdministratorNotificationSubjectTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_administrator_notification_subject_template = (string)(resourceProvider.GetResource("Antivirus_Notification_AdministratorNotificationSubjectTemplate"));
			return get_string_antivirus_notification_administrator_notification_subject_template;
		}
		/// <summary>
		/// The template comes back as raw text. Nothing is substituted into it here, so any
		/// filling-in of values happens in the calling code.
		/// </summary>
		public static string GetString_Antivirus_Notification_AdministratorNotificationTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_administrator_notification_template = (string)(resourceProvider.GetResource("Antivirus_Notification_AdministratorNotificationTemplate"));
			return get_string_antivirus_notification_administrator_notification_template;
		}
		/// <summary>
		/// CleanedObjectList and CleanedObjectTemplate are separate keys, with List sorting before
		/// Template. The DeletedObject keys below follow the same pairing.
		/// </summary>
		public static string GetString_Antivirus_Notification_CleanedObjectList(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_cleaned_object_list = (string)(resourceProvider.GetResource("Antivirus_Notification_CleanedObjectList"));
			return get_string_antivirus_notification_cleaned_object_list;
		}
		/// <summary>
		/// Fetches the template for cleaned objects only. Choosing between the Cleaned, Corrupted,
		/// Deleted, Infected, Protected and Suspected templates is done by the caller.
		/// </summary>
		public static string GetString_Antivirus_Notification_CleanedObjectTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_cleaned_object_template = (string)(resourceProvider.GetResource("Antivirus_Notification_CleanedObjectTemplate"));
			return get_string_antivirus_notification_cleaned_object_template;
		}
		/// <summary>
		/// Same lookup steps as the other object templates. Only the key literal differs.
		/// </summary>
		public static string GetString_Antivirus_Notification_CorruptedObjectTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_corrupted_object_template = (string)(resourceProvider.GetResource("Antivirus_Notification_CorruptedObjectTemplate"));
			return get_string_antivirus_notification_corrupted_object_template;
		}
		/// <summary>
		/// List counterpart of DeletedObjectTemplate, fetched independently.
		/// </summary>
		public static string GetString_Antivirus_Notification_DeletedObjectList(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_deleted_object_list = (string)(resourceProvider.GetResource("Antivirus_Notification_DeletedObjectList"));
			return get_string_antivirus_notification_deleted_object_list;
		}
		/// <summary>
		/// Fetches the template for deleted objects. Because it is returned as stored, its text is
		/// used only as the resources define it.
		/// </summary>
		public static string GetString_Antivirus_Notification_DeletedObjectTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_deleted_object_template = (string)(resourceProvider.GetResource("Antivirus_Notification_DeletedObjectTemplate"));
			return get_string_antivirus_notification_deleted_object_template;
		}
		public static string GetString_Antivirus_Notification_InfectedObjectTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_infected_object_template = (string)(resourceProvider.GetResource("Antivirus_Notification_InfectedObjectTemplate"));
			return get_string_antivirus_notification_infected_object_template;
		}
		/// <summary>
		/// ListBulletTemplate is fetched like any other key. This class never combines it with the
		/// object lists or templates.
		/// </summary>
		public static string GetString_Antivirus_Notification_ListBulletTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_list_bullet_template = (string)(resourceProvider.GetResource("Antivirus_Notification_ListBulletTemplate"));
			return get_string_antivirus_notification_list_bullet_template;
		}
		/// <summary>
		/// MessageBackuped and MessageNotBackuped are two keys. No flag is passed in here, so
		/// choosing between them is up to the caller.
		/// </summary>
		public static string GetString_Antivirus_Notification_MessageBackuped(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_message_backuped = (string)(resourceProvider.GetResource("Antivirus_Notification_MessageBackuped"));
			return get_string_antivirus_notification_message_backuped;
		}
		/// <summary>
		/// MessageBlocked sorts after MessageBackuped because l follows a in the second letter of
		/// the segment after Message.
		/// </summary>
		public static string GetString_Antivirus_Notification_MessageBlocked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_message_blocked = (string)(resourceProvider.GetResource("Antivirus_Notification_MessageBlocked"));
			return get_string_antivirus_notification_message_blocked;
		}
		/// <summary>
		/// Fetched with the same null check and cast as its neighbours. Only the literal
		/// Antivirus_Notification_MessageDeleted differs.
		/// </summary>
		public static string GetString_Antivirus_Notification_MessageDeleted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_message_deleted = (string)(resourceProvider.GetResource("Antivirus_Notification_MessageDeleted"));
			return get_string_antivirus_notification_message_deleted;
		}
		/// <summary>
		/// Negative counterpart of MessageBackuped, held under its own key rather than derived from
		/// it.
		/// </summary>
		public static string GetString_Antivirus_Notification_MessageNotBackuped(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_message_not_backuped = (string)(resourceProvider.GetResource("Antivirus_Notification_MessageNotBackuped"));
			return get_string_antivirus_notification_message_not_backuped;
		}
		/// <summary>
		/// MessagePassed is the last of the Message keys because P follows N.
		/// </summary>
		public static string GetString_Antivirus_Notification_MessagePassed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_message_passed = (string)(resourceProvider.GetResource("Antivirus_Notification_MessagePassed"));
			return get_string_antivirus_notification_message_passed;
		}
		/// <summary>
		/// Fetches the template for protected objects, the last but one object template in the
		/// listing.
		/// </summary>
		public static string GetString_Antivirus_Notification_ProtectedObjectTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_protected_object_template = (string)(resourceProvider.GetResource("Antivirus_Notification_ProtectedObjectTemplate"));
			return get_string_antivirus_notification_protected_object_template;
		}
		/// <summary>
		/// The key literal is used exactly as it stands; only a resource with that same name is
		/// asked for.
		/// </summary>
		public static string GetString_Antivirus_Notification_RecepientNotificationTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_recepient_notification_template = (string)(resourceProvider.GetResource("Antivirus_Notification_RecepientNotificationTemplate"));
			return get_string_antivirus_notification_recepient_notification_template;
		}
		/// <summary>
		/// SenderNotificationTemplate and RecepientNotificationTemplate are independent keys, so
		/// each can be worded separately.
		/// </summary>
		public static string GetString_Antivirus_Notification_SenderNotificationTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_sender_notification_template = (string)(resourceProvider.GetResource("Antivirus_Notification_SenderNotificationTemplate"));
			return get_string_antivirus_notification_sender_notification_template;
		}
		/// <summary>
		/// The Suspected template is the last key in the Antivirus_Notification_ family.
		/// </summary>
		public static string GetString_Antivirus_Notification_SuspectedObjectTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_suspected_object_template = (string)(resourceProvider.GetResource("Antivirus_Notification_SuspectedObjectTemplate"));
			return get_string_antivirus_notification_suspected_object_template;
		}
		/// <summary>
		/// The segment NotificationFromMailbox differs from Notification, so this
		/// AdministratorNotificationTemplate is a separate entry from
		/// Antivirus_Notification_AdministratorNotificationTemplate, and either can change without
		/// affecting the other.
		/// </summary>
		public static string GetString_Antivirus_NotificationFromMailbox_AdministratorNotificationTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_notification_from_mailbox_administrator_notification_template = (string)(resourceProvider.GetResource("Antivirus_NotificationFromMailbox_AdministratorNotificationTemplate"));
			return get_string_antivirus_notification_from_mailbox_administrator_notification_template;
		}
		/// <summary>
		/// Antivirus_ReportCaption sits beside MailboxReportCaption and TransportReportCaption. The
		/// three are distinct keys, and none is built from another.
		/// </summary>
		public static string GetString_Antivirus_ReportCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_report_caption = (string)(resourceProvider.GetResource("Antivirus_ReportCaption"));
			return get_string_antivirus_report_caption;
		}
		/// <summary>
		/// TransportAgent and TransportReportCaption share a prefix, and A preceding R sets their
		/// order.
		/// </summary>
		public static string GetString_Antivirus_TransportAgent(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_transport_agent = (string)(resourceProvider.GetResource("Antivirus_TransportAgent"));
			return get_string_antivirus_transport_agent;
		}
		/// <summary>
		/// The transport report caption comes from its own key, independent of
		/// Antivirus_ReportCaption.
		/// </summary>
		public static string GetString_Antivirus_TransportReportCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_transport_report_caption = (string)(resourceProvider.GetResource("Antivirus_TransportReportCaption"));
			return get_string_antivirus_transport_report_caption;
		}
		/// <summary>
		/// Antivirus_UnhandledException is a separate key from Antispam_UnhandledException, so each
		/// group can word it differently.
		/// </summary>
		public static string GetString_Antivirus_UnhandledException(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_unhandled_exception = (string)(resourceProvider.GetResource("Antivirus_UnhandledException"));
			return get_string_antivirus_unhandled_exception;
		}
		/// <summary>
		/// Last method of the Antivirus_ group. The key segment VsapiAgent is used exactly as
		/// written.
		/// </summary>
		public static string GetString_Antivirus_VsapiAgent(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_antivirus_vsapi_agent = (string)(resourceProvider.GetResource("Antivirus_VsapiAgent"));
			return get_string_antivirus_vsapi_agent;
		}
		/// <summary>
		/// First method of the AsSettingsPane_ group, which sorts after Antivirus because s follows
		/// n in the second letter.
		/// </summary>
		public static string GetString_AsSettingsPane_Action(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_action = (string)(resourceProvider.GetResource("AsSettingsPane_Action"));
			return get_string_as_settings_pane_action;
		}
		/// <summary>
		/// Action and ActionNoColon are separate keys. The colon-less text is not produced by
		/// trimming the Action text; each comes straight from the provider.
		/// </summary>
		public static string GetString_AsSettingsPane_ActionNoColon(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_action_no_colon = (string)(resourceProvider.GetResource("AsSettingsPane_ActionNoColon"));
			return get_string_as_settings_pane_action_no_colon;
		}
		/// <summary>
		/// Fetches a header label only. No spam confidence level value is involved here.
		/// </summary>
		public static string GetString_AsSettingsPane_AddSpamConfidenceLevelHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_add_spam_confidence_level_header = (string)(resourceProvider.GetResource("AsSettingsPane_AddSpamConfidenceLevelHeader"));
			return get_string_as_settings_pane_add_spam_confidence_level_header;
		}
		/// <summary>
		/// Advanced sorts after AddSpamConfidenceLevelHeader because v follows d in the third
		/// letter.
		/// </summary>
		public static string GetString_AsSettingsPane_Advanced(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_advanced = (string)(resourceProvider.GetResource("AsSettingsPane_Advanced"));
			return get_string_as_settings_pane_advanced;
		}
		/// <summary>
		/// Returns the label text only. No protection setting is read or changed here.
		/// </summary>
		public static string GetString_AsSettingsPane_AntiphishingProtectionEnabled(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_antiphishing_protection_enabled = (string)(resourceProvider.GetResource("AsSettingsPane_AntiphishingProtectionEnabled"));
			return get_string_as_settings_pane_antiphishing_protection_enabled;
		}
		/// <summary>
		/// BlackWhiteSettings and BlackWhiteSettingsHeader are separate keys. The header is not
		/// built by appending to this text.
		/// </summary>
		public static string GetString_AsSettingsPane_BlackWhiteSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_black_white_settings = (string)(resourceProvider.GetResource("AsSettingsPane_BlackWhiteSettings"));
			return get_string_as_settings_pane_black_white_settings;
		}
		/// <summary>
		/// BlackWhiteSettingsHeader is the longer key sharing the BlackWhiteSettings prefix, so it
		/// sorts directly after it.
		/// </summary>
		public static string GetString_AsSettingsPane_BlackWhiteSettingsHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_black_white_settings_header = (string)(resourceProvider.GetResource("AsSettingsPane_BlackWhiteSettingsHeader"));
			return get_string_as_settings_pane_black_white_settings_header;
		}
		/// <summary>
		/// CheckTrustedConnections follows the BlackWhite keys because C follows B.
		/// </summary>
		public static string GetString_AsSettingsPane_CheckTrustedConnections(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_check_trusted_connections = (string)(resourceProvider.GetResource("AsSettingsPane_CheckTrustedConnections"));
			return get_string_as_settings_pane_check_trusted_connections;
		}
		/// <summary>
		/// Digits sits before DNSBLHeader only because letter case is ignored: i precedes n,
		/// whereas an ordinal comparison would put the capital N first.
		/// </summary>
		public static string GetString_AsSettingsPane_Digits(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_digits = (string)(resourceProvider.GetResource("AsSettingsPane_Digits"));
			return get_string_as_settings_pane_digits;
		}
		public static string GetString_AsSettingsPane_DNSBLHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			// The local name dnsblheader is just the lowercased key. The literal passed to
			// GetResource keeps DNSBLHeader in capitals.
			string get_string_as_settings_pane_dnsblheader = (string)(resourceProvider.GetResource("AsSettingsPane_DNSBLHeader"));
			return get_string_as_settings_pane_dnsblheader;
		}
		/// <summary>
		/// DnsTimeout follows DNSBLHeader because, with case ignored, b precedes t after the shared
		/// dns.
		/// </summary>
		public static string GetString_AsSettingsPane_DnsTimeout(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_dns_timeout = (string)(resourceProvider.GetResource("AsSettingsPane_DnsTimeout"));
			return get_string_as_settings_pane_dns_timeout;
		}
		/// <summary>
		/// Dots comes after DnsTimeout because o follows n in the second letter.
		/// </summary>
		public static string GetString_AsSettingsPane_Dots(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_dots = (string)(resourceProvider.GetResource("AsSettingsPane_Dots"));
			return get_string_as_settings_pane_dots;
		}
		public static string GetString_AsSettingsPane_EnableBlackEmail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_black_email = (string)(resourceProvider.GetResource("AsSettingsPane_EnableBlackEmail"));
			return get_string_as_settings_pane_enable_black_email;
		}
		/// <summary>
		/// Returns label text only. No IP list is read here.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableBlackIp(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_black_ip = (string)(resourceProvider.GetResource("AsSettingsPane_EnableBlackIp"));
			return get_string_as_settings_pane_enable_black_ip;
		}
		/// <summary>
		/// EnableCustomSurblList and EnableDefaultSurblList are two keys, listed in the order C
		/// then D.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableCustomSurblList(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_custom_surbl_list = (string)(resourceProvider.GetResource("AsSettingsPane_EnableCustomSurblList"));
			return get_string_as_settings_pane_enable_custom_surbl_list;
		}
		/// <summary>
		/// The default-list label is fetched independently of the custom-list label.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableDefaultSurblList(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_default_surbl_list = (string)(resourceProvider.GetResource("AsSettingsPane_EnableDefaultSurblList"));
			return get_string_as_settings_pane_enable_default_surbl_list;
		}
		/// <summary>
		/// EnableDefaultSurblList precedes EnableDynamicDnsResolve because e comes before y after
		/// EnableD.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableDynamicDnsResolve(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_dynamic_dns_resolve = (string)(resourceProvider.GetResource("AsSettingsPane_EnableDynamicDnsResolve"));
			return get_string_as_settings_pane_enable_dynamic_dns_resolve;
		}
		/// <summary>
		/// The key segment EnableGsg is used exactly as written.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableGsg(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_gsg = (string)(resourceProvider.GetResource("AsSettingsPane_EnableGsg"));
			return get_string_as_settings_pane_enable_gsg;
		}
		/// <summary>
		/// EnableProbableVerdict is separate from Antispam_ProbableSpam. The two share wording in
		/// their names but not a key.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableProbableVerdict(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_probable_verdict = (string)(resourceProvider.GetResource("AsSettingsPane_EnableProbableVerdict"));
			return get_string_as_settings_pane_enable_probable_verdict;
		}
		/// <summary>
		/// EnableRtf sorts after EnableProbableVerdict because R follows P.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableRtf(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_rtf = (string)(resourceProvider.GetResource("AsSettingsPane_EnableRtf"));
			return get_string_as_settings_pane_enable_rtf;
		}
		/// <summary>
		/// Same steps as every Enable accessor. Only the literal AsSettingsPane_EnableSpf differs.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableSpf(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_spf = (string)(resourceProvider.GetResource("AsSettingsPane_EnableSpf"));
			return get_string_as_settings_pane_enable_spf;
		}
		/// <summary>
		/// The EnableWhite keys mirror the EnableBlack keys, with each label fetched under its own
		/// literal.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableWhiteEmail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_white_email = (string)(resourceProvider.GetResource("AsSettingsPane_EnableWhiteEmail"));
			return get_string_as_settings_pane_enable_white_email;
		}
		/// <summary>
		/// EnableWhiteIp precedes EnableWhiteRecipientEmail because i precedes r after EnableWhite.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableWhiteIp(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_white_ip = (string)(resourceProvider.GetResource("AsSettingsPane_EnableWhiteIp"));
			return get_string_as_settings_pane_enable_white_ip;
		}
		/// <summary>
		/// The recipient variant is its own key and is not derived from EnableWhiteEmail.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableWhiteRecipientEmail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_white_recipient_email = (string)(resourceProvider.GetResource("AsSettingsPane_EnableWhiteRecipientEmail"));
			return get_string_as_settings_pane_enable_white_recipient_email;
		}
		/// <summary>
		/// EnableWord follows the EnableWhite keys because o follows h after EnableW.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableWord(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_word = (string)(resourceProvider.GetResource("AsSettingsPane_EnableWord"));
			return get_string_as_settings_pane_enable_word;
		}
		/// <summary>
		/// Last of the Enable keys. The local name enable_xheaders is unrelated to the literal's
		/// casing.
		/// </summary>
		public static string GetString_AsSettingsPane_EnableXHeaders(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_enable_xheaders = (string)(resourceProvider.GetResource("AsSettingsPane_EnableXHeaders"));
			return get_string_as_settings_pane_enable_xheaders;
		}
		/// <summary>
		/// The Encodings keys follow the Enable keys because c follows a in the third letter.
		/// </summary>
		public static string GetString_AsSettingsPane_EncodingsChinese(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_encodings_chinese = (string)(resourceProvider.GetResource("AsSettingsPane_EncodingsChinese"));
			return get_string_as_settings_pane_encodings_chinese;
		}
		/// <summary>
		/// EncodingsHeader sorts between Chinese and Japanese when letter case is ignored.
		/// </summary>
		public static string GetString_AsSettingsPane_EncodingsHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_encodings_header = (string)(resourceProvider.GetResource("AsSettingsPane_EncodingsHeader"));
			return get_string_as_settings_pane_encodings_header;
		}
		/// <summary>
		/// The language labels are independent keys; no list of encodings is assembled here.
		/// </summary>
		public static string GetString_AsSettingsPane_EncodingsJapanese(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_encodings_japanese = (string)(resourceProvider.GetResource("AsSettingsPane_EncodingsJapanese"));
			return get_string_as_settings_pane_encodings_japanese;
		}
		/// <summary>
		/// Korean follows Japanese because K follows J.
		/// </summary>
		public static string GetString_AsSettingsPane_EncodingsKorean(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_encodings_korean = (string)(resourceProvider.GetResource("AsSettingsPane_EncodingsKorean"));
			return get_string_as_settings_pane_encodings_korean;
		}
		/// <summary>
		/// Last of the Encodings keys.
		/// </summary>
		public static string GetString_AsSettingsPane_EncodingsThai(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_encodings_thai = (string)(resourceProvider.GetResource("AsSettingsPane_EncodingsThai"));
			return get_string_as_settings_pane_encodings_thai;
		}
		/// <summary>
		/// General follows the Encodings keys because G follows E.
		/// </summary>
		public static string GetString_AsSettingsPane_General(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_general = (string)(resourceProvider.GetResource("AsSettingsPane_General"));
			return get_string_as_settings_pane_general;
		}
		/// <summary>
		/// Fetches a header label only. Nothing here reads or applies an increase.
		/// </summary>
		public static string GetString_AsSettingsPane_IncreaseHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_increase_header = (string)(resourceProvider.GetResource("AsSettingsPane_IncreaseHeader"));
			return get_string_as_settings_pane_increase_header;
		}
		/// <summary>
		/// LongSubject sorts after IncreaseHeader because L follows I.
		/// </summary>
		public static string GetString_AsSettingsPane_LongSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_long_subject = (string)(resourceProvider.GetResource("AsSettingsPane_LongSubject"));
			return get_string_as_settings_pane_long_subject;
		}
		/// <summary>
		/// MessageMaxSize and MessageMaxTime are separate labels. No size or time value is read or
		/// checked here.
		/// </summary>
		public static string GetString_AsSettingsPane_MessageMaxSize(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_message_max_size = (string)(resourceProvider.GetResource("AsSettingsPane_MessageMaxSize"));
			return get_string_as_settings_pane_message_max_size;
		}
		/// <summary>
		/// Time follows Size because T follows S after MessageMax.
		/// </summary>
		public static string GetString_AsSettingsPane_MessageMaxTime(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_message_max_time = (string)(resourceProvider.GetResource("AsSettingsPane_MessageMaxTime"));
			return get_string_as_settings_pane_message_max_time;
		}
		/// <summary>
		/// Returns the text stored under AsSettingsPane_NoDomain. A null result passes straight
		/// through to the caller.
		/// </summary>
		public static string GetString_AsSettingsPane_NoDomain(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_no_domain = (string)(resourceProvider.GetResource("AsSettingsPane_NoDomain"));
			return get_string_as_settings_pane_no_domain;
		}
		/// <summary>
		/// OfficeHeader follows NoDomain because O follows N.
		/// </summary>
		public static string GetString_AsSettingsPane_OfficeHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_office_header = (string)(resourceProvider.GetResource("AsSettingsPane_OfficeHeader"));
			return get_string_as_settings_pane_office_header;
		}
		/// <summary>
		/// Performance precedes PrefixInSubject because e precedes r in the second letter.
		/// </summary>
		public static string GetString_AsSettingsPane_Performance(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_performance = (string)(resourceProvider.GetResource("AsSettingsPane_Performance"));
			return get_string_as_settings_pane_performance;
		}
		/// <summary>
		/// Fetches the label text only. No subject line is read or altered here.
		/// </summary>
		public static string GetString_AsSettingsPane_PrefixInSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_prefix_in_subject = (string)(resourceProvider.GetResource("AsSettingsPane_PrefixInSubject"));
			return get_string_as_settings_pane_prefix_in_subject;
		}
		/// <summary>
		/// ProtectionEnabled follows PrefixInSubject because o follows e in the third letter.
		/// </summary>
		public static string GetString_AsSettingsPane_ProtectionEnabled(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_protection_enabled = (string)(resourceProvider.GetResource("AsSettingsPane_ProtectionEnabled"));
			return get_string_as_settings_pane_protection_enabled;
		}
		/// <summary>
		/// RulesHeader follows the P keys because R follows P.
		/// </summary>
		public static string GetString_AsSettingsPane_RulesHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_rules_header = (string)(resourceProvider.GetResource("AsSettingsPane_RulesHeader"));
			return get_string_as_settings_pane_rules_header;
		}
		/// <summary>
		/// Fetches the label text only. No copy of anything is made here.
		/// </summary>
		public static string GetString_AsSettingsPane_SaveCopy(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_save_copy = (string)(resourceProvider.GetResource("AsSettingsPane_SaveCopy"));
			return get_string_as_settings_pane_save_copy;
		}
		/// <summary>
		/// Sec is the last key in the class. A new AsSettingsPane_ key that sorts after it would go
		/// below this method.
		/// </summary>
		public static string GetString_AsSettingsPane_Sec(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string get_string_as_settings_pane_sec = (string)(resourceProvider.GetResource("AsSettingsPane_Sec"));
			return get_string_as_settings_pane_sec;
		}
	}
}
