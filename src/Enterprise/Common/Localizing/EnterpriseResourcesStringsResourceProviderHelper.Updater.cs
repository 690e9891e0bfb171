/*
 * Looks up localized strings through IResourceProvider, one extension method per resource key.
 * Every method takes the same two steps. First it rejects a null provider with
 * ArgumentNullException. Then it passes a fixed key to GetResource and casts the result to string.
 * The methods share no state and need no call order, so each result depends only on the provider
 * passed in. Each key is the method name without its GetString_ prefix, and the methods appear in
 * ordinal order of their keys.
 */
namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Called as provider.GetString_Update_Time(). An extension method can be invoked through a
        /// null reference without failing at the call site, so the explicit check below is the only
        /// thing that stops a null provider.
        /// </summary>
        public static string GetString_Update_Time(this IResourceProvider resourceProvider)
        {
            // The guard runs before any lookup, so GetResource is never reached through a null
            // receiver.
            if (resourceProvider == null)
            {
                // Every method passes this same literal as ParamName, so the exception alone does
                // not show which accessor was called; the stack trace does.
                throw new ArgumentNullException("resourceProviders!");
            }
            // The explicit cast throws InvalidCastException if the stored value is not a string,
            // while a null value passes through and is returned as null.
            return (string) resourceProvider.GetResource("Update_Time");
        }

        /// <summary>
        /// The key literal matches the method name minus GetString_, here
        /// Update_TimeoutUnitMeasure. Keys are plain strings, so a mistyped one is only noticed
        /// when the provider is asked for it at run time.
        /// </summary>
        public static string GetString_Update_TimeoutUnitMeasure(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // Handling of a key the provider does not know is left entirely to GetResource; this
            // method adds none.
            return (string) resourceProvider.GetResource("Update_TimeoutUnitMeasure");
        }

        /// <summary>
        /// Nothing is cached: each call asks the provider again, so a provider that switches
        /// culture is reflected on the next call.
        /// </summary>
        public static string GetString_Update_UnknownStatus(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // Same lookup-and-cast shape as the methods above; only the key literal changes.
            return (string) resourceProvider.GetResource("Update_UnknownStatus");
        }

        /// <summary>
        /// Returns the Update_UpdateAborting entry; the method adds no formatting or trimming of
        /// its own.
        /// </summary>
        public static string GetString_Update_UpdateAborting(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_UpdateAborting");
        }

        /// <summary>
        /// Update_UpdateAsBases and the following Update_UpdateAvBases differ by one letter, so the
        /// key literal must be copied exactly when adding or renaming either one.
        /// </summary>
        public static string GetString_Update_UpdateAsBases(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A wrong letter here would silently fetch the neighbouring entry if that key exists,
            // rather than fail.
            return (string) resourceProvider.GetResource("Update_UpdateAsBases");
        }

        /// <summary>
        /// Placed after UpdateAsBases because ordinal order compares 's' before 'v'.
        /// </summary>
        public static string GetString_Update_UpdateAvBases(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_UpdateAvBases");
        }

        /// <summary>
        /// Being static with no fields, the class keeps nothing between calls, so concurrent
        /// callers depend only on the provider they pass.
        /// </summary>
        public static string GetString_Update_UpdateNow(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_UpdateNow");
        }

        /// <summary>
        /// Sorted before Update_Updating because 'e' precedes 'i' at the first differing character.
        /// </summary>
        public static string GetString_Update_UpdatePending(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_UpdatePending");
        }

        /// <summary>
        /// Update_Updating is a separate key from Update_UpdatePending; each method reads exactly
        /// one entry.
        /// </summary>
        public static string GetString_Update_Updating(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_Updating");
        }

        /// <summary>
        /// Update_UseProxy follows Update_Updating in ordinal order ('p' before 's').
        /// </summary>
        public static string GetString_Update_UseProxy(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_UseProxy");
        }

        /// <summary>
        /// A separate key from Update_UseProxy; the method does not combine or fall back to the
        /// shorter key.
        /// </summary>
        public static string GetString_Update_UseProxyAuthentication(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_UseProxyAuthentication");
        }

        /// <summary>
        /// The seven WeekDay accessors are ordered by the two-letter suffix of their keys: Fr, Mo,
        /// Sa, Su, Th, Tu, We.
        /// </summary>
        public static string GetString_Update_WeekDayFr(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_WeekDayFr");
        }

        /// <summary>
        /// Same pattern as its WeekDay siblings; only the suffix in the key changes.
        /// </summary>
        public static string GetString_Update_WeekDayMo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_WeekDayMo");
        }

        /// <summary>
        /// Sa sorts before Su because 'a' precedes 'u' at the differing position.
        /// </summary>
        public static string GetString_Update_WeekDaySa(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_WeekDaySa");
        }

        /// <summary>
        /// Returns whatever the provider stores under Update_WeekDaySu, or null if it holds null.
        /// </summary>
        public static string GetString_Update_WeekDaySu(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_WeekDaySu");
        }

        /// <summary>
        /// Th and Tu sort by their second letter, 'h' before 'u'.
        /// </summary>
        public static string GetString_Update_WeekDayTh(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_WeekDayTh");
        }

        /// <summary>
        /// Keeps the order with Th above and We below.
        /// </summary>
        public static string GetString_Update_WeekDayTu(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_WeekDayTu");
        }

        /// <summary>
        /// Last of the WeekDay keys, because 'W' comes after 'T'.
        /// </summary>
        public static string GetString_Update_WeekDayWe(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_WeekDayWe");
        }

        /// <summary>
        /// Update_Weekly sorts after every Update_WeekDay key because ordinal comparison puts
        /// uppercase 'D' (68) before lowercase 'l' (108).
        /// </summary>
        public static string GetString_Update_Weekly(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Update_Weekly");
        }

        /// <summary>
        /// The Updater_ group follows the Update_ group because '_' (95) sorts before 'r' (114) at
        /// the seventh character.
        /// </summary>
        public static string GetString_Updater_AntivirusBasesName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_AntivirusBasesName");
        }

        /// <summary>
        /// First of the three Updater_Bases keys, ordered Check, Not, Update by their next letter.
        /// </summary>
        public static string GetString_Updater_BasesCheckFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_BasesCheckFailed");
        }

        /// <summary>
        /// Like every accessor, it goes through the provider only; nothing is read from a resource
        /// file directly here.
        /// </summary>
        public static string GetString_Updater_BasesNotConsistentAfterUpdate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_BasesNotConsistentAfterUpdate");
        }

        /// <summary>
        /// Updater_BasesUpdateFailed is distinct from Updater_UpdateFailed further down; both exist
        /// as separate entries.
        /// </summary>
        public static string GetString_Updater_BasesUpdateFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_BasesUpdateFailed");
        }

        /// <summary>
        /// Updater_Cancelled sorts before the Updater_Cant keys because 'c' precedes 't' at the
        /// fourth letter.
        /// </summary>
        public static string GetString_Updater_Cancelled(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_Cancelled");
        }

        /// <summary>
        /// The three Updater_CantConnect keys are ordered by the word that follows: Admin, Inet,
        /// To.
        /// </summary>
        public static string GetString_Updater_CantConnectAdminServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_CantConnectAdminServer");
        }

        /// <summary>
        /// Changing this literal without renaming the method would break the name-to-key rule the
        /// other methods keep.
        /// </summary>
        public static string GetString_Updater_CantConnectInetServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_CantConnectInetServer");
        }

        /// <summary>
        /// Last of the CantConnect group; To sorts after Inet.
        /// </summary>
        public static string GetString_Updater_CantConnectToProxy(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_CantConnectToProxy");
        }

        /// <summary>
        /// Sits between the Cant and Dns keys in ordinal order.
        /// </summary>
        public static string GetString_Updater_CurrentVersionIsNewer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_CurrentVersionIsNewer");
        }

        /// <summary>
        /// The cast is applied to the provider's raw result, so a value stored as another type
        /// fails here rather than at the caller.
        /// </summary>
        public static string GetString_Updater_DnsCantResolveProxy(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_DnsCantResolveProxy");
        }

        /// <summary>
        /// Updater_DownloadError precedes Updater_DownloadTimeout ('E' before 'T').
        /// </summary>
        public static string GetString_Updater_DownloadError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_DownloadError");
        }

        /// <summary>
        /// Returns the Updater_DownloadTimeout text as-is; any time value would have to be added by
        /// the caller.
        /// </summary>
        public static string GetString_Updater_DownloadTimeout(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_DownloadTimeout");
        }

        /// <summary>
        /// F keys follow: FailedToCreateFolder, then FtpAuthorizationError ('a' before 't').
        /// </summary>
        public static string GetString_Updater_FailedToCreateFolder(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_FailedToCreateFolder");
        }

        /// <summary>
        /// Separate from Updater_ProxyAuthorizationError below; each authorization text is its own
        /// key.
        /// </summary>
        public static string GetString_Updater_FtpAuthorizationError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_FtpAuthorizationError");
        }

        /// <summary>
        /// Same null guard and single lookup; the result is not checked for emptiness.
        /// </summary>
        public static string GetString_Updater_GenericFileOperationFailure(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_GenericFileOperationFailure");
        }

        /// <summary>
        /// Updater_InternalError precedes Updater_InvalidSignature because 'te' sorts before 'va'.
        /// </summary>
        public static string GetString_Updater_InternalError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_InternalError");
        }

        /// <summary>
        /// Fetches Updater_InvalidSignature text only; the method itself checks no signature.
        /// </summary>
        public static string GetString_Updater_InvalidSignature(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_InvalidSignature");
        }

        public static string GetString_Updater_LicenseExpired(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_LicenseExpired");
        }

        /// <summary>
        /// First of the six No/Not keys. NoError, NoOperationRequested,
        /// NoReservedUpdateDescription, NoSourceFile and NoSuchFileOrDirectory sort by the letter
        /// after "No".
        /// </summary>
        public static string GetString_Updater_NoError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NoError");
        }

        /// <summary>
        /// Returned text is independent of any operation state; only the key decides it.
        /// </summary>
        public static string GetString_Updater_NoOperationRequested(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NoOperationRequested");
        }

        /// <summary>
        /// Placed after NoOperationRequested since 'R' follows 'O'.
        /// </summary>
        public static string GetString_Updater_NoReservedUpdateDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NoReservedUpdateDescription");
        }

        /// <summary>
        /// NoSourceFile precedes NoSuchFileOrDirectory: "So" sorts before "Su".
        /// </summary>
        public static string GetString_Updater_NoSourceFile(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NoSourceFile");
        }

        /// <summary>
        /// Sorts before the Not keys because uppercase 'S' (83) is below lowercase 't' (116).
        /// </summary>
        public static string GetString_Updater_NoSuchFileOrDirectory(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NoSuchFileOrDirectory");
        }

        /// <summary>
        /// Updater_NotAllComponentsAreUpdated and Updater_NotEnoughPermissions sort by 'A' then
        /// 'E'.
        /// </summary>
        public static string GetString_Updater_NotAllComponentsAreUpdated(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NotAllComponentsAreUpdated");
        }

        /// <summary>
        /// Ordered ahead of NothingToUpdate because uppercase 'E' (69) precedes lowercase 'h'
        /// (104).
        /// </summary>
        public static string GetString_Updater_NotEnoughPermissions(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NotEnoughPermissions");
        }

        /// <summary>
        /// The last of the No/Not group.
        /// </summary>
        public static string GetString_Updater_NothingToUpdate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_NothingToUpdate");
        }

        /// <summary>
        /// A null provider still fails at the guard before this key is looked up.
        /// </summary>
        public static string GetString_Updater_ProxyAuthorizationError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_ProxyAuthorizationError");
        }

        /// <summary>
        /// Updater_RemoteHostHasClosedConnection precedes Updater_RetranslationSuccessful ('m'
        /// before 't').
        /// </summary>
        public static string GetString_Updater_RemoteHostHasClosedConnection(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_RemoteHostHasClosedConnection");
        }

        /// <summary>
        /// Pairs with Updater_UpdateSuccessfulRetranslationFailed, which is read under its own key.
        /// </summary>
        public static string GetString_Updater_RetranslationSuccessful(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_RetranslationSuccessful");
        }

        /// <summary>
        /// The key literal is spelled exactly as in the method name; a lookup only finds an entry
        /// whose key matches this literal.
        /// </summary>
        public static string GetString_Updater_ServerAuthentificationError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_ServerAuthentificationError");
        }

        /// <summary>
        /// The Updater_Update keys follow in order: DescriptionDamaged, Failed,
        /// SuccessfulRetranslationFailed.
        /// </summary>
        public static string GetString_Updater_UpdateDescriptionDamaged(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_UpdateDescriptionDamaged");
        }

        /// <summary>
        /// Differs from Updater_BasesUpdateFailed; callers pick the accessor, so the chosen method
        /// alone decides the message.
        /// </summary>
        public static string GetString_Updater_UpdateFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_UpdateFailed");
        }

        /// <summary>
        /// The longest key here; it still follows the name-to-key rule, with GetString_ removed.
        /// </summary>
        public static string GetString_Updater_UpdateSuccessfulRetranslationFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_UpdateSuccessfulRetranslationFailed");
        }

        /// <summary>
        /// Updater_UrlsExhausted follows the Update keys because 'r' sorts after 'p'.
        /// </summary>
        public static string GetString_Updater_UrlsExhausted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_UrlsExhausted");
        }

        /// <summary>
        /// The final entry; a new key belongs at its ordinal position among the methods above, not
        /// at the end by default.
        /// </summary>
        public static string GetString_Updater_WrongKey(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            return (string) resourceProvider.GetResource("Updater_WrongKey");
        }
    }
}
