/*
 * Reads display text from an IResourceProvider through one extension method per resource key, so a
 * call reads as provider.GetString_Common_Cancel(). Every method follows the same three steps:
 * reject a null provider, ask it for the object stored under a fixed key, and cast that object to
 * string. The key passed is the method name without its "GetString_" prefix, so renaming a method
 * without renaming its literal, or the reverse, quietly breaks that match. The methods hold no
 * state, do not call one another and cache nothing, so each call goes to the provider again. None
 * of them formats, trims or checks the text it returns.
 */
using System;


namespace Enterprise.Common.Localizing {
    public static partial class EnterpriseResourcesStringsResourceProviderHelper {
        /// <summary>
        /// As an extension method this is called as
        /// provider.GetString_ActionStep_RetryOrIgnoreConfirmation(), and the receiver arrives as
        /// the resourceProvider argument.
        /// </summary>
        public static string GetString_ActionStep_RetryOrIgnoreConfirmation(this IResourceProvider resourceProvider) {
            // C# lets an extension method be called on a null receiver, so this check is
            // reachable. Without it, a null provider would get to GetResource and fail with a
            // NullReferenceException. With it, the call fails at once with an
            // ArgumentNullException, before any lookup is tried.
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            // GetResource returns object. The explicit cast passes a null result through as null,
            // but any value that is not a string throws InvalidCastException here rather than at
            // the caller.
            var result = (string)resourceProvider.GetResource("ActionStep_RetryOrIgnoreConfirmation");
            // The string goes back exactly as the provider stored it, with no copy, trimming or
            // formatting.
            return result;
        }
        
        /// <summary>
        /// Uses its own key, separate from the shorter RetryOrIgnoreConfirmation above. If this
        /// lookup yields null, the method returns null and does not fall back to the shorter text,
        /// because no fallback is coded.
        /// </summary>
        public static string GetString_ActionStep_RetryOrIgnoreConfirmationExtended(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("ActionStep_RetryOrIgnoreConfirmationExtended");
            return result;
        }
        
        /// <summary>
        /// Keys are plain string literals, so the compiler cannot check that a resource with this
        /// name exists. A mistyped key shows up only when the provider is asked for it at run time.
        /// </summary>
        public static string GetString_Antivirus_BackgroundScanTask(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Antivirus_BackgroundScanTask");
            return result;
        }
        
        /// <summary>
        /// No trimming is done, so any leading or trailing whitespace in the stored separator
        /// reaches the caller unchanged.
        /// </summary>
        public static string GetString_Antivirus_ThreatsSeparator(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Antivirus_ThreatsSeparator");
            return result;
        }
        
        public static string GetString_Backup_Additionally(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_Additionally");
            return result;
        }
        
        public static string GetString_Backup_AddRemoveColumns(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_AddRemoveColumns");
            return result;
        }
        
        /// <summary>
        /// NothingToDo and Preparing (next) are looked up separately. Which text to show is decided
        /// by whoever calls them, not here.
        /// </summary>
        public static string GetString_Backup_BackupOperationsNothingToDo(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_BackupOperationsNothingToDo");
            return result;
        }
        
        public static string GetString_Backup_BackupOperationsPreparing(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_BackupOperationsPreparing");
            return result;
        }
        
        public static string GetString_Backup_ConsolidatedPropertiesDescription(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_ConsolidatedPropertiesDescription");
            return result;
        }
        
        /// <summary>
        /// Contains and DoesNotContain are unrelated keys. The negative text is not built from the
        /// positive one, so each needs its own resource entry.
        /// </summary>
        public static string GetString_Backup_Contains(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_Contains");
            return result;
        }
        
        /// <summary>
        /// No numbers are put into this message. If the stored text has format placeholders, the
        /// caller must fill them after this returns, for example with string.Format.
        /// </summary>
        public static string GetString_Backup_CurrentPageShouldBeBetween(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_CurrentPageShouldBeBetween");
            return result;
        }
        
        /// <summary>
        /// This method checks no page value. It only fetches the message text, under a key separate
        /// from ShouldBeBetween above.
        /// </summary>
        public static string GetString_Backup_CurrentPageShouldNotBeNegative(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_CurrentPageShouldNotBeNegative");
            return result;
        }
        
        /// <summary>
        /// The custom watermark has a different key from the predefined watermark further down, so
        /// changing one resource entry does not affect the other.
        /// </summary>
        public static string GetString_Backup_CustomFilterValueWatermark(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_CustomFilterValueWatermark");
            return result;
        }
        
        /// <summary>
        /// Getting this label deletes nothing. The only thing the method does is the provider
        /// lookup.
        /// </summary>
        public static string GetString_Backup_DeleteEverything(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_DeleteEverything");
            return result;
        }
        
        public static string GetString_Backup_DeliverToRecipients(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_DeliverToRecipients");
            return result;
        }
        
        /// <summary>
        /// A separate lookup from Contains above, so the pair can be edited independently in the
        /// resources.
        /// </summary>
        public static string GetString_Backup_DoesNotContain(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_DoesNotContain");
            return result;
        }
        
        public static string GetString_Backup_EmailPropertiesDescription(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_EmailPropertiesDescription");
            return result;
        }
        
        public static string GetString_Backup_EmptySelectionActionsTitle(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_EmptySelectionActionsTitle");
            return result;
        }
        
        /// <summary>
        /// EndsWith, like StartsWith below, is one of several independent comparison labels, each
        /// with its own literal key.
        /// </summary>
        public static string GetString_Backup_EndsWith(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_EndsWith");
            return result;
        }
        
        public static string GetString_Backup_Filter(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_Filter");
            return result;
        }
        
        public static string GetString_Backup_FullnessDecisionExplanation(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_FullnessDecisionExplanation");
            return result;
        }
        
        public static string GetString_Backup_GreaterThan(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_GreaterThan");
            return result;
        }
        
        public static string GetString_Backup_IsBetween(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_IsBetween");
            return result;
        }
        
        /// <summary>
        /// Every method here is static and keeps no fields, so concurrent calls share only the
        /// provider object. Any locking is up to the provider.
        /// </summary>
        public static string GetString_Backup_IsEqualTo(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_IsEqualTo");
            return result;
        }
        
        /// <summary>
        /// IsEqualTo and IsNotEqualTo are fetched separately. Neither text is derived by negating
        /// the other.
        /// </summary>
        public static string GetString_Backup_IsNotEqualTo(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_IsNotEqualTo");
            return result;
        }
        
        /// <summary>
        /// The returned text holds no list of values. Any values shown next to it are added by the
        /// caller.
        /// </summary>
        public static string GetString_Backup_IsOneOf(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_IsOneOf");
            return result;
        }
        
        public static string GetString_Backup_LessThan(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_LessThan");
            return result;
        }
        
        /// <summary>
        /// Only the message is returned. No minimum or maximum is compared here.
        /// </summary>
        public static string GetString_Backup_MinValueGreaterThanMaxValue(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_MinValueGreaterThanMaxValue");
            return result;
        }
        
        public static string GetString_Backup_MultipleSelectionActionsTitle(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_MultipleSelectionActionsTitle");
            return result;
        }
        
        public static string GetString_Backup_NoPropertiesForAbsentObject(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_NoPropertiesForAbsentObject");
            return result;
        }
        
        /// <summary>
        /// NotGreaterThan has its own key, just as NotLessThan, GreaterThan and LessThan do. None
        /// of the four texts is produced from another.
        /// </summary>
        public static string GetString_Backup_NotGreaterThan(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_NotGreaterThan");
            return result;
        }
        
        public static string GetString_Backup_NotLessThan(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_NotLessThan");
            return result;
        }
        
        /// <summary>
        /// Despite the Template suffix, the string is returned unformatted. Any values it needs
        /// must be inserted by the caller once this returns.
        /// </summary>
        public static string GetString_Backup_ObjectsInFilterSummaryTemplate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_ObjectsInFilterSummaryTemplate");
            return result;
        }
        
        public static string GetString_Backup_ObjectStreamFilePathDialogTitle(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_ObjectStreamFilePathDialogTitle");
            return result;
        }
        
        /// <summary>
        /// Uses a key separate from the SaveObjectToDisk texts further down, so each message has
        /// its own resource entry.
        /// </summary>
        public static string GetString_Backup_ObjectWasNotSavedToDisk(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_ObjectWasNotSavedToDisk");
            return result;
        }
        
        /// <summary>
        /// The predefined watermark's key is distinct from the custom watermark's. Each method
        /// reads only its own entry.
        /// </summary>
        public static string GetString_Backup_PredefinedFilterValueWatermark(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_PredefinedFilterValueWatermark");
            return result;
        }
        
        public static string GetString_Backup_PropertiesTitle(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_PropertiesTitle");
            return result;
        }
        
        /// <summary>
        /// RestrictStorageDuration and RestrictStorageSize (next) are two lookups with separate
        /// keys. Nothing restricts storage in this method.
        /// </summary>
        public static string GetString_Backup_RestrictStorageDuration(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_RestrictStorageDuration");
            return result;
        }
        
        public static string GetString_Backup_RestrictStorageSize(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_RestrictStorageSize");
            return result;
        }
        
        /// <summary>
        /// Getting this text writes nothing to disk. The method's only effect is the provider call.
        /// </summary>
        public static string GetString_Backup_SaveObjectToDisk(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_SaveObjectToDisk");
            return result;
        }
        
        public static string GetString_Backup_SaveObjectToDiskDescription(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_SaveObjectToDiskDescription");
            return result;
        }
        
        /// <summary>
        /// The literal is the method name without its prefix, spelled exactly as written. Changing
        /// the spelling on only one side would make the method ask for a different key.
        /// </summary>
        public static string GetString_Backup_SaveObjectToDiskSucceded(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_SaveObjectToDiskSucceded");
            return result;
        }
        
        public static string GetString_Backup_Search(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_Search");
            return result;
        }
        
        public static string GetString_Backup_SelectedObjects(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_SelectedObjects");
            return result;
        }
        
        public static string GetString_Backup_SingleSelectionActionsTitle(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_SingleSelectionActionsTitle");
            return result;
        }
        
        /// <summary>
        /// Uses the same pattern as EndsWith above, with a different key, so the two labels never
        /// share a resource entry.
        /// </summary>
        public static string GetString_Backup_StartsWith(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_StartsWith");
            return result;
        }
        
        /// <summary>
        /// Details text for the duration restriction, looked up under its own key and separate from
        /// the size details next to it.
        /// </summary>
        public static string GetString_Backup_StorageDurationRestrictionDetails(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_StorageDurationRestrictionDetails");
            return result;
        }
        
        public static string GetString_Backup_StorageSizeRestrictionDetails(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_StorageSizeRestrictionDetails");
            return result;
        }
        
        /// <summary>
        /// The warning and the full error (next) are separate keys. Which one applies is chosen by
        /// the caller, since this method compares no sizes.
        /// </summary>
        public static string GetString_Backup_StoreIsAlmostFullWarning(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_StoreIsAlmostFullWarning");
            return result;
        }
        
        public static string GetString_Backup_StoreIsFullError(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_StoreIsFullError");
            return result;
        }
        
        public static string GetString_Backup_SubsystemName(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_SubsystemName");
            return result;
        }
        
        /// <summary>
        /// Unformatted like the filter summary template above, but read from a different key, so
        /// the two texts can differ.
        /// </summary>
        public static string GetString_Backup_TotalSummaryTemplate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_TotalSummaryTemplate");
            return result;
        }
        
        /// <summary>
        /// No day count is put into the text here. The caller supplies any number after this
        /// returns.
        /// </summary>
        public static string GetString_Backup_XDays(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Backup_XDays");
            return result;
        }
        
        public static string GetString_Bootstrapper_EarlyOperatingSystem(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_EarlyOperatingSystem");
            return result;
        }
        
        /// <summary>
        /// Each ShellExecute text from here down has its own key and method. No error result is
        /// mapped to a message in this class, so the caller must call the method that matches the
        /// case it has.
        /// </summary>
        public static string GetString_Bootstrapper_ShellExecute0(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecute0");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteAccessDenied(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteAccessDenied");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteAssocIncomplete(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteAssocIncomplete");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteBadFormat(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteBadFormat");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteDdeBusy(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDdeBusy");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteDdeFail(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDdeFail");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteDdeTimeout(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDdeTimeout");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteDllNotFound(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDllNotFound");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteFileNotFound(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteFileNotFound");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteFnf(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteFnf");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteNoAssoc(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteNoAssoc");
            return result;
        }
        
        /// <summary>
        /// Read like the other ShellExecute texts. This method does not inspect any error state to
        /// decide whether an explanation exists.
        /// </summary>
        public static string GetString_Bootstrapper_ShellExecuteNoExplanation(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteNoExplanation");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteOom(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteOom");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecutePathNotFound(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecutePathNotFound");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecutePnf(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecutePnf");
            return result;
        }
        
        public static string GetString_Bootstrapper_ShellExecuteShare(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteShare");
            return result;
        }
        
        /// <summary>
        /// The ShellExecute methods above never fall back to this text. A caller that matches no
        /// specific case has to call this method itself.
        /// </summary>
        public static string GetString_Bootstrapper_UnknownError(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_UnknownError");
            return result;
        }
        
        /// <summary>
        /// Returns only the header text. No error code or system message is appended to it here.
        /// </summary>
        public static string GetString_Bootstrapper_Win32ApiErrorHeader(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Bootstrapper_Win32ApiErrorHeader");
            return result;
        }
        
        public static string GetString_BusyPane_Header(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("BusyPane_Header");
            return result;
        }
        
        /// <summary>
        /// The Common_ prefix is just part of the literal key. This code gives it no special
        /// handling, and the lookup works as for every other prefix.
        /// </summary>
        public static string GetString_Common_AccessDenied(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_AccessDenied");
            return result;
        }
        
        public static string GetString_Common_Account(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Account");
            return result;
        }
        
        public static string GetString_Common_Activate(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Activate");
            return result;
        }
        
        public static string GetString_Common_Add(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Add");
            return result;
        }
        
        public static string GetString_Common_Administrator(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Administrator");
            return result;
        }
        
        public static string GetString_Common_Apply(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Apply");
            return result;
        }
        
        /// <summary>
        /// The key is passed exactly as written, case included. Whether the match ignores case is
        /// up to the provider.
        /// </summary>
        public static string GetString_Common_B(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_B");
            return result;
        }
        
        public static string GetString_Common_Back(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Back");
            return result;
        }
        
        public static string GetString_Common_Browse(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Browse");
            return result;
        }
        
        public static string GetString_Common_Cancel(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Cancel");
            return result;
        }
        
        public static string GetString_Common_Close(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Close");
            return result;
        }
        
        /// <summary>
        /// The caller gets exactly the stored characters. No spacing is added around them here.
        /// </summary>
        public static string GetString_Common_Colon(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Colon");
            return result;
        }
        
        public static string GetString_Common_Confirmation(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Confirmation");
            return result;
        }
        
        public static string GetString_Common_Copy(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Copy");
            return result;
        }
        
        public static string GetString_Common_DataStoragePolicies(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_DataStoragePolicies");
            return result;
        }
        
        public static string GetString_Common_DatePickerWatermark(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_DatePickerWatermark");
            return result;
        }
        
        /// <summary>
        /// Returns the label only. Nothing is deleted, and no confirmation is asked for by this
        /// method.
        /// </summary>
        public static string GetString_Common_Delete(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Delete");
            return result;
        }
        
        public static string GetString_Common_Edit(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Edit");
            return result;
        }
        
        /// <summary>
        /// Only message text is returned. No duplicate detection runs in this method.
        /// </summary>
        public static string GetString_Common_EditableListDuplicatesNotAdded(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_EditableListDuplicatesNotAdded");
            return result;
        }
        
        /// <summary>
        /// Returns the import error text without running any import or reading any content.
        /// </summary>
        public static string GetString_Common_EditableListImportContentError(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_EditableListImportContentError");
            return result;
        }
        
        /// <summary>
        /// The filter string is handed back without any check that it has the form a file dialog
        /// filter needs.
        /// </summary>
        public static string GetString_Common_FileDialogAllFilesFilter(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_FileDialogAllFilesFilter");
            return result;
        }
        
        public static string GetString_Common_Finish(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Finish");
            return result;
        }
        
        /// <summary>
        /// Gb, Kb and Mb are independent lookups. No size is converted or scaled here, so choosing
        /// the unit text that fits a value is up to the caller.
        /// </summary>
        public static string GetString_Common_Gb(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Gb");
            return result;
        }
        
        /// <summary>
        /// The error message and the error title (next) are separate keys. Fetching one does not
        /// fetch or check the other.
        /// </summary>
        public static string GetString_Common_GeneralErrorMessage(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_GeneralErrorMessage");
            return result;
        }
        
        public static string GetString_Common_GeneralErrorTitle(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_GeneralErrorTitle");
            return result;
        }
        
        public static string GetString_Common_Help(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Help");
            return result;
        }
        
        public static string GetString_Common_Kb(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Kb");
            return result;
        }
        
        public static string GetString_Common_Mb(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Mb");
            return result;
        }
        
        /// <summary>
        /// This text and the InvalidData variant next to it have separate keys. Which one to show
        /// is decided outside this method, which sees no pane state.
        /// </summary>
        public static string GetString_Common_NavigateAwayFromUnsavedPaneText(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_NavigateAwayFromUnsavedPaneText");
            return result;
        }
        
        public static string GetString_Common_NavigateAwayFromUnsavedPaneWithInvalidDataText(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_NavigateAwayFromUnsavedPaneWithInvalidDataText");
            return result;
        }
        
        public static string GetString_Common_Next(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_Next");
            return result;
        }
        
        public static string GetString_Common_No(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_No");
            return result;
        }
        
        /// <summary>
        /// No account name is validated here. The method returns only the message for a failed
        /// check.
        /// </summary>
        public static string GetString_Common_NotAValidAccountName(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_NotAValidAccountName");
            return result;
        }
        
        /// <summary>
        /// Like the account-name message above, this returns text only. No file mask is parsed or
        /// checked.
        /// </summary>
        public static string GetString_Common_NotAValidFileMask(this IResourceProvider resourceProvider) {
            if (resourceProvider == null) {
                throw new ArgumentNullException("resourceProviders!");
            }
            var result = (string)resourceProvider.GetResource("Common_NotAValidFileMask");
            return result;
        }
    }
}
