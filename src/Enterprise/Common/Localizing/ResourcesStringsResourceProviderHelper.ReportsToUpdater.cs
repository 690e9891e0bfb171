#pragma warning disable 1591

namespace Enterprise.Common.Localizing
{
	public static partial class ResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// Fills one token: with a resource of "Cannot reach ##serverName##" and serverName
		/// "mail01" the result is "Cannot reach mail01". The surrounding wording always comes from
		/// the provider and never from this class.
		/// </summary>
		public static System.String GetString_Reports_CannotConnectToTargetServer(this IResourceProvider resourceProvider, System.String serverName)
		{
			// An extension method can be invoked on a null reference without failing at the call
			// site, so this guard is where a missing provider is reported, before any lookup runs.
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			// The cast passes a string or null through and throws InvalidCastException for any
			// other object type, so every key read here must map to a string resource.
			var resource = (System.String)resourceProvider.GetResource("Reports_CannotConnectToTargetServer");

			// String.Replace compares ordinally and case-sensitively and replaces every
			// occurrence, so "##ServerName##" stays untouched while two "##serverName##" tokens
			// are both filled. A null or empty serverName removes the token, which gives "Cannot
			// reach " for the example above. A null resource makes this call throw
			// NullReferenceException, so a key with tokens needs its resource present.
			resource = resource.Replace("##serverName##", serverName);

			return resource;
		}

		/// <summary>
		/// Argument-free methods return the cast value unchanged. A null from GetResource therefore
		/// reaches the caller as null instead of failing inside this method the way the
		/// token-filling methods do.
		/// </summary>
		public static System.String GetString_Reports_WebServiceAddressNotSet(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Reports_WebServiceAddressNotSet");

			// A null result still concatenates as an empty string in C#, but calling an instance
			// method on it throws, so callers should not assume a non-null string here.
			return resource;
		}

		/// <summary>
		/// Uses the same ##serverName## token as the connection message above but reads a different
		/// key, so the two texts can be worded separately while callers pass the same value to
		/// both.
		/// </summary>
		public static System.String GetString_RootPane_DuplicateConnectionFound(this IResourceProvider resourceProvider, System.String serverName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("RootPane_DuplicateConnectionFound");

			// If the resource for this key holds no "##serverName##" token, Replace returns the
			// text as it is and the argument has no effect.
			resource = resource.Replace("##serverName##", serverName);

			return resource;
		}

		/// <summary>
		/// Caption lookups like this one take no arguments, so a "##...##" token written into their
		/// resource text comes back literally instead of being filled.
		/// </summary>
		public static System.String GetString_SelectConfigurationDialog_Caption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("SelectConfigurationDialog_Caption");

			return resource;
		}

		/// <summary>
		/// The key is a string literal that is matched only at run time. Renaming the method leaves
		/// the key as it is, and a mistyped key shows up as whatever the provider returns for it,
		/// not as a build error.
		/// </summary>
		public static System.String GetString_ServerListScopeNode_AddServerCommandCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("ServerListScopeNode_AddServerCommandCaption");

			return resource;
		}

		/// <summary>
		/// Shares the ServerListScopeNode_ prefix with the command caption above, but each method
		/// reads only its own full key.
		/// </summary>
		public static System.String GetString_ServerListScopeNode_Caption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("ServerListScopeNode_Caption");

			return resource;
		}

		/// <summary>
		/// Single-token message under the antispam rule key. messageSubject is inserted exactly as
		/// given, with no escaping or trimming, so every character of the value appears in the
		/// result.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_Antispam_BackupMessage(this IResourceProvider resourceProvider, System.String messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_Antispam_BackupMessage");

			resource = resource.Replace("##messageSubject##", messageSubject);

			return resource;
		}

		/// <summary>
		/// Five tokens are filled from five arguments. The parameters are in alphabetical order
		/// (errorMessage, from, messageSubject, submitTime, to), which is also the order of the
		/// Replace calls below and not necessarily the order the tokens appear in the text.
		/// Positional call sites must follow that order.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_Antispam_ProcessException(this IResourceProvider resourceProvider, System.String errorMessage, System.String from, System.String messageSubject, System.String submitTime, System.String to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_Antispam_ProcessException");

			// The replacements run one after another on the growing string, so a value that holds
			// a later token gets it filled too. With errorMessage "fail ##to##" and to "a@b", the
			// text ends as "fail a@b". An earlier token inside a later value, such as from
			// "##errorMessage##", stays literal because that token was already handled.
			resource = resource.Replace("##errorMessage##", errorMessage);
			resource = resource.Replace("##from##", from);
			resource = resource.Replace("##messageSubject##", messageSubject);
			// submitTime arrives as a string, so its date and time format is fixed before this
			// method runs. The method adds no formatting of its own.
			resource = resource.Replace("##submitTime##", submitTime);
			resource = resource.Replace("##to##", to);

			return resource;
		}

		/// <summary>
		/// Three tokens, again filled in alphabetical parameter order (recipient, sender, subject).
		/// Both addresses are plain strings, so a call site that swaps sender and recipient still
		/// compiles and puts each value in the other's place.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_Antispam_ProcessingMessage(this IResourceProvider resourceProvider, System.String recipient, System.String sender, System.String subject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_Antispam_ProcessingMessage");

			resource = resource.Replace("##recipient##", recipient);
			resource = resource.Replace("##sender##", sender);
			// This key uses ##subject##, while the other mail messages use ##messageSubject##.
			// Resource text moved between keys must keep the token spelling its own method
			// replaces, or the token is left in the output.
			resource = resource.Replace("##subject##", subject);

			return resource;
		}

		/// <summary>
		/// Follows the same one-token pattern as the antispam backup message, under the scan
		/// time-out key.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_Antispam_ScanIsTimedOut(this IResourceProvider resourceProvider, System.String messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_Antispam_ScanIsTimedOut");

			// A null messageSubject returns the text with that token removed instead of throwing,
			// because Replace treats a null new value as removal.
			resource = resource.Replace("##messageSubject##", messageSubject);

			return resource;
		}

		/// <summary>
		/// Transport variant of the backup message. It keeps the ##messageSubject## token name used
		/// by the antispam and Vsapi variants, so one text pattern fits all three keys.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_AntivirusTransport_BackupMessage(this IResourceProvider resourceProvider, System.String messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_AntivirusTransport_BackupMessage");

			resource = resource.Replace("##messageSubject##", messageSubject);

			return resource;
		}

		/// <summary>
		/// Takes the same five parameters and runs the same replacement sequence as the antispam
		/// process-exception method. Only the key differs, so each area can word its error
		/// differently around identical values.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_AntivirusTransport_ProcessException(this IResourceProvider resourceProvider, System.String errorMessage, System.String from, System.String messageSubject, System.String submitTime, System.String to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_AntivirusTransport_ProcessException");

			resource = resource.Replace("##errorMessage##", errorMessage);
			resource = resource.Replace("##from##", from);
			resource = resource.Replace("##messageSubject##", messageSubject);
			resource = resource.Replace("##submitTime##", submitTime);
			// The ##to## token needs its closing "##" right after "to", so it does not match the
			// "##toRecipientsValue##" token used by a watchdog key further down.
			resource = resource.Replace("##to##", to);

			return resource;
		}

		/// <summary>
		/// Vsapi counterpart of the backup message. It reads its own key but fills the same single
		/// token.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_AntivirusVsapi_BackupMessage(this IResourceProvider resourceProvider, System.String messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_BackupMessage");

			resource = resource.Replace("##messageSubject##", messageSubject);

			return resource;
		}

		/// <summary>
		/// This and the name placeholder below are plain lookups with no tokens, so whatever text
		/// the provider holds is returned verbatim.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder");

			return resource;
		}

		/// <summary>
		/// Separate key from the content placeholder above, so the two texts can differ even though
		/// both methods are built the same way.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder");

			return resource;
		}

		/// <summary>
		/// Vsapi process-exception text. The five values go in the same sequence as in the other
		/// process-exception methods, so the chaining effect traced in the antispam version applies
		/// here as well.
		/// </summary>
		public static System.String GetString_Service_BusinessRules_AntivirusVsapi_ProcessException(this IResourceProvider resourceProvider, System.String errorMessage, System.String from, System.String messageSubject, System.String submitTime, System.String to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_ProcessException");

			resource = resource.Replace("##errorMessage##", errorMessage);
			resource = resource.Replace("##from##", from);
			resource = resource.Replace("##messageSubject##", messageSubject);
			resource = resource.Replace("##submitTime##", submitTime);
			resource = resource.Replace("##to##", to);

			return resource;
		}

		/// <summary>
		/// The scanning engine error reuses the process-exception parameter set, so a caller
		/// holding those five values can build this message or any of the three rule-specific ones.
		/// </summary>
		public static System.String GetString_Service_Scanning_Antivirus_Engine_ScanningError(this IResourceProvider resourceProvider, System.String errorMessage, System.String from, System.String messageSubject, System.String submitTime, System.String to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Scanning_Antivirus_Engine_ScanningError");

			resource = resource.Replace("##errorMessage##", errorMessage);
			resource = resource.Replace("##from##", from);
			resource = resource.Replace("##messageSubject##", messageSubject);
			resource = resource.Replace("##submitTime##", submitTime);
			resource = resource.Replace("##to##", to);

			return resource;
		}

		/// <summary>
		/// No tokens are filled, so the scanning-event text is returned exactly as stored.
		/// </summary>
		public static System.String GetString_Service_Scanning_Antivirus_Engine_ScanningEventRaised(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Scanning_Antivirus_Engine_ScanningEventRaised");

			return resource;
		}

		/// <summary>
		/// Plain lookup for the cluster shutdown error in the Service_Watchdog_ key group.
		/// </summary>
		public static System.String GetString_Service_Watchdog_Cluster_Shutdown_Error(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Watchdog_Cluster_Shutdown_Error");

			return resource;
		}

		/// <summary>
		/// Two tokens filled in parameter order, errorMessage then item. With the resource
		/// "##item## not sent: ##errorMessage##", item "report.xml" and errorMessage "timeout", the
		/// result is "report.xml not sent: timeout".
		/// </summary>
		public static System.String GetString_Service_Watchdog_ItemIsNotSent(this IResourceProvider resourceProvider, System.String errorMessage, System.String item)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Watchdog_ItemIsNotSent");

			resource = resource.Replace("##errorMessage##", errorMessage);
			// Because ##item## is filled second, an errorMessage that contains "##item##" also
			// gets the item value at that spot.
			resource = resource.Replace("##item##", item);

			return resource;
		}

		/// <summary>
		/// item is filled first and toRecipientsValue second, which matches the alphabetical order
		/// of the parameters. The recipients value is inserted as one string, so any joining of
		/// several addresses has already happened before this call.
		/// </summary>
		public static System.String GetString_Service_Watchdog_ItemIsNotSentInvalidParameters(this IResourceProvider resourceProvider, System.String item, System.String toRecipientsValue)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Watchdog_ItemIsNotSentInvalidParameters");

			resource = resource.Replace("##item##", item);
			resource = resource.Replace("##toRecipientsValue##", toRecipientsValue);

			return resource;
		}

		/// <summary>
		/// Uses the same ##item## token as the two not-sent messages, so all three watchdog item
		/// messages take the same item string.
		/// </summary>
		public static System.String GetString_Service_Watchdog_ItemSentSuccessfully(this IResourceProvider resourceProvider, System.String item)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Watchdog_ItemSentSuccessfully");

			resource = resource.Replace("##item##", item);

			return resource;
		}

		/// <summary>
		/// The Service_Watchdog_Logging_ lookups take no arguments, and each one reads only its own
		/// key.
		/// </summary>
		public static System.String GetString_Service_Watchdog_Logging_GetService(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Watchdog_Logging_GetService");

			return resource;
		}

		/// <summary>
		/// Error counterpart of the key above. Keeping separate keys lets the two texts be worded
		/// independently.
		/// </summary>
		public static System.String GetString_Service_Watchdog_Logging_GetServiceError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Service_Watchdog_Logging_GetServiceError");

			return resource;
		}

		/// <summary>
		/// The Settings_ methods are plain caption lookups, each bound to a single key.
		/// </summary>
		public static System.String GetString_Settings_ConfigurationManagement(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Settings_ConfigurationManagement");

			return resource;
		}

		public static System.String GetString_Settings_Proxy(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Settings_Proxy");

			return resource;
		}

		/// <summary>
		/// The Settings_Statistics key is separate from every Statistics_ key that follows, despite
		/// the shared word.
		/// </summary>
		public static System.String GetString_Settings_Statistics(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Settings_Statistics");

			return resource;
		}

		/// <summary>
		/// From here the Statistics_ methods take only the provider, so no count, size or date is
		/// combined with their text in this class.
		/// </summary>
		public static System.String GetString_Statistics_ActivateReports(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ActivateReports");

			return resource;
		}

		/// <summary>
		/// Antispam column text. Each call goes to the provider again, because this class caches
		/// nothing.
		/// </summary>
		public static System.String GetString_Statistics_Antispam_AmountOfLetters(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antispam_AmountOfLetters");

			return resource;
		}

		/// <summary>
		/// Percentage label for antispam. The Statistics_Antivirus_Percentage key further down is a
		/// different resource.
		/// </summary>
		public static System.String GetString_Statistics_Antispam_Percentage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antispam_Percentage");

			return resource;
		}

		public static System.String GetString_Statistics_Antispam_Size(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antispam_Size");

			return resource;
		}

		public static System.String GetString_Statistics_Antispam_Total(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antispam_Total");

			return resource;
		}

		/// <summary>
		/// Plain lookup for the antispam unchecked label.
		/// </summary>
		public static System.String GetString_Statistics_Antispam_Unchecked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antispam_Unchecked");

			return resource;
		}

		public static System.String GetString_Statistics_Antispam_Verdict(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antispam_Verdict");

			return resource;
		}

		/// <summary>
		/// Many antivirus statistics keys come in pairs, such as BasesFailure and
		/// BasesFailureBreak. Each member of a pair has its own key and its own lookup, so the two
		/// texts are independent.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_Amount(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_Amount");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_BasesFailure(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_BasesFailure");

			return resource;
		}

		/// <summary>
		/// Break variant of the bases-failure label, read from its own key.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_BasesFailureBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_BasesFailureBreak");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_CleanObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_CleanObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_CleanObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_CleanObjectsBreak");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_CorruptedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_CorruptedObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_CorruptedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_CorruptedObjectsBreak");

			return resource;
		}

		/// <summary>
		/// Disinfected-objects label. Its Break partner follows directly after it and is looked up
		/// separately.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_DisinfectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_DisinfectedObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_DisinfectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_DisinfectedObjectsBreak");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_InfectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_InfectedObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_InfectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_InfectedObjectsBreak");

			return resource;
		}

		/// <summary>
		/// License-violation label, paired with the Break key below.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_LicenseViolation(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_LicenseViolation");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_LicenseViolationBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_LicenseViolationBreak");

			return resource;
		}

		/// <summary>
		/// NonAffectedObjects and NonProcessedObjects have no Break partner key in this class.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_NonAffectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_NonAffectedObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_NonProcessedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_NonProcessedObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_Percentage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_Percentage");

			return resource;
		}

		/// <summary>
		/// Processing-error label, with its Break partner directly after it.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_ProcessingError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_ProcessingError");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_ProcessingErrorBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_ProcessingErrorBreak");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_ProtectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_ProtectedObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_ProtectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_ProtectedObjectsBreak");

			return resource;
		}

		/// <summary>
		/// Size label for antivirus statistics. No unit or value is attached here, and the unit
		/// word has its own Statistics_Mb key.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_Size(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_Size");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_SuspectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_SuspectedObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_SuspectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_SuspectedObjectsBreak");

			return resource;
		}

		/// <summary>
		/// Total and TotalObjects are separate keys, and only TotalObjects has a Break variant
		/// here.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_Total(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_Total");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_TotalObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_TotalObjects");

			return resource;
		}

		public static System.String GetString_Statistics_Antivirus_TotalObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_TotalObjectsBreak");

			return resource;
		}

		/// <summary>
		/// Verdict label for antivirus. It is independent of the antispam verdict key above.
		/// </summary>
		public static System.String GetString_Statistics_Antivirus_Verdict(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Antivirus_Verdict");

			return resource;
		}

		/// <summary>
		/// The profile and server area titles are two keys read by two separate methods.
		/// </summary>
		public static System.String GetString_Statistics_Area_Profile_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Area_Profile_Title");

			return resource;
		}

		public static System.String GetString_Statistics_Area_Server_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Area_Server_Title");

			return resource;
		}

		/// <summary>
		/// Plain lookup with no tokens.
		/// </summary>
		public static System.String GetString_Statistics_Clean(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Clean");

			return resource;
		}

		public static System.String GetString_Statistics_ClearQuestion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ClearQuestion");

			return resource;
		}

		public static System.String GetString_Statistics_ClearResportStatistics(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ClearResportStatistics");

			return resource;
		}

		/// <summary>
		/// Days, Weeks, Months and Years each return their unit word with no count inserted, so any
		/// number shown alongside comes from outside this method.
		/// </summary>
		public static System.String GetString_Statistics_Days(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Days");

			return resource;
		}

		public static System.String GetString_Statistics_Description(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Description");

			return resource;
		}

		/// <summary>
		/// The excluded and included server labels are separate keys, and neither takes a server
		/// list as an argument.
		/// </summary>
		public static System.String GetString_Statistics_ExcludedServers(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ExcludedServers");

			return resource;
		}

		public static System.String GetString_Statistics_ForTheWholePeriod(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ForTheWholePeriod");

			return resource;
		}

		public static System.String GetString_Statistics_IncludedServers(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_IncludedServers");

			return resource;
		}

		/// <summary>
		/// Returns only the unit text for the Mb key. No size value is formatted here.
		/// </summary>
		public static System.String GetString_Statistics_Mb(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Mb");

			return resource;
		}

		public static System.String GetString_Statistics_Months(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Months");

			return resource;
		}

		public static System.String GetString_Statistics_Phishing(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Phishing");

			return resource;
		}

		/// <summary>
		/// Six report captions follow, split into standard and detailed forms for antispam and for
		/// hub and mailbox antivirus. Each caption has its own key.
		/// </summary>
		public static System.String GetString_Statistics_ReportCaptionDetailedAntispam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportCaptionDetailedAntispam");

			return resource;
		}

		public static System.String GetString_Statistics_ReportCaptionDetailedAntivirusHub(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportCaptionDetailedAntivirusHub");

			return resource;
		}

		public static System.String GetString_Statistics_ReportCaptionDetailedAntivirusMailbox(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportCaptionDetailedAntivirusMailbox");

			return resource;
		}

		public static System.String GetString_Statistics_ReportCaptionStandardAntispam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportCaptionStandardAntispam");

			return resource;
		}

		public static System.String GetString_Statistics_ReportCaptionStandardAntivirusHub(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportCaptionStandardAntivirusHub");

			return resource;
		}

		public static System.String GetString_Statistics_ReportCaptionStandardAntivirusMailbox(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportCaptionStandardAntivirusMailbox");

			return resource;
		}

		/// <summary>
		/// The report-not-found text comes back without a report name, because the method has no
		/// argument to place in it.
		/// </summary>
		public static System.String GetString_Statistics_ReportNotFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportNotFound");

			return resource;
		}

		public static System.String GetString_Statistics_ReportServerName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportServerName");

			return resource;
		}

		/// <summary>
		/// ReportTimePeriod and TimePeriod are two distinct keys and may hold different text.
		/// </summary>
		public static System.String GetString_Statistics_ReportTimePeriod(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_ReportTimePeriod");

			return resource;
		}

		public static System.String GetString_Statistics_TimePeriod(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_TimePeriod");

			return resource;
		}

		public static System.String GetString_Statistics_Weeks(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Weeks");

			return resource;
		}

		public static System.String GetString_Statistics_Years(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Statistics_Years");

			return resource;
		}

		/// <summary>
		/// The Updater_ methods start here. Like the statistics ones, they take only the provider.
		/// </summary>
		public static System.String GetString_Updater_AntispamBasesName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_AntispamBasesName");

			return resource;
		}

		/// <summary>
		/// The Base_Distribution_ proxy and storage captions are fetched one key at a time.
		/// Use_Default_Proxy_Settings and UseProxy are also two separate keys despite their similar
		/// names.
		/// </summary>
		public static System.String GetString_Updater_Base_Distribution_Proxy_Settings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_Base_Distribution_Proxy_Settings");

			return resource;
		}

		public static System.String GetString_Updater_Base_Distribution_Storage_Settings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_Base_Distribution_Storage_Settings");

			return resource;
		}

		public static System.String GetString_Updater_Base_Distribution_Use_Default_Proxy_Settings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_Base_Distribution_Use_Default_Proxy_Settings");

			return resource;
		}

		public static System.String GetString_Updater_Base_Distribution_UseProxy(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_Base_Distribution_UseProxy");

			return resource;
		}

		/// <summary>
		/// The bases-outdated event log text, notification body and notification subject are three
		/// separate keys. None of them takes arguments, so any details they show are fixed in the
		/// resource text itself.
		/// </summary>
		public static System.String GetString_Updater_BasesOutdatedEventLogMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_BasesOutdatedEventLogMessage");

			return resource;
		}

		public static System.String GetString_Updater_BasesOutdatedNotificationBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_BasesOutdatedNotificationBody");

			return resource;
		}

		public static System.String GetString_Updater_BasesOutdatedNotificationSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}
			var resource = (System.String)resourceProvider.GetResource("Updater_BasesOutdatedNotificationSubject");

			return resource;
		}

	}
}

#pragma warning restore 1591
