/*
 * Exposes localized text lookups as extension methods on IResourceProvider, so a caller writes
 * provider.GetString_Licensing_Days() instead of passing a raw key to GetResource. Each method
 * rejects a null provider with ArgumentNullException, asks GetResource for a fixed key equal to
 * its own name without the GetString_ prefix, casts the result to string and returns it. The
 * methods share no state and need no particular call order. Whatever the provider returns for a
 * key is passed on as is. Regions group the methods by key prefix: licensing, logging, console,
 * notification, pageable view model and post-installation wizard text.
 */
using System;


namespace Enterprise.Common.Localizing
{
	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{

		#region String_Licensing_
		/// <summary>
		/// Returns the text stored under "Licensing_AddAdditionalKeySuggestion". The guard, lookup
		/// and cast below are the same steps every method in this class follows, with only the key
		/// changing.
		/// </summary>
		public static string GetString_Licensing_AddAdditionalKeySuggestion(this IResourceProvider resourceProvider)
		{
			// Extension methods can be invoked on a null reference without a
			// NullReferenceException at the call site, so this check is what stops a null provider
			// before GetResource is reached.
			if (resourceProvider == null)
			{
				// The single-string ArgumentNullException constructor takes a parameter name, not
				// a message, so ParamName on the thrown exception holds this literal.
				throw new ArgumentNullException("resourceProviders!");
			}

			// The key must match the resource entry exactly, and the compiler cannot check a
			// string key. The explicit cast throws InvalidCastException if the stored object is
			// not a string, while a null from the provider becomes a null string.
			string result = (string) resourceProvider.GetResource("Licensing_AddAdditionalKeySuggestion");

			// A null from the provider reaches the caller unchanged, so code that formats or
			// concatenates this text must allow for it.
			return result;
		}

		/// <summary>
		/// Looks up "Licensing_AddKeySuggestion" with the same null guard and string cast as the
		/// method above.
		/// </summary>
		public static string GetString_Licensing_AddKeySuggestion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_AddKeySuggestion");

			return result;
		}

		/// <summary>
		/// Returns the provider's string for the key "Licensing_AddLicense", or throws
		/// ArgumentNullException when the provider is null.
		/// </summary>
		public static string GetString_Licensing_AddLicense(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_AddLicense");

			return result;
		}

		/// <summary>
		/// For provider.GetString_Licensing_BlackListCorrupted(), the key passed to GetResource is
		/// "Licensing_BlackListCorrupted": the method name with "GetString_" removed.
		/// </summary>
		public static string GetString_Licensing_BlackListCorrupted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_BlackListCorrupted");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_CantRegBetaKeyForRelease"; a non-string resource under this key makes
		/// the cast throw instead of returning.
		/// </summary>
		public static string GetString_Licensing_CantRegBetaKeyForRelease(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegBetaKeyForRelease");

			return result;
		}

		/// <summary>
		/// Returns the text for "Licensing_CantRegConflictsWithCommercial". Renaming the resource
		/// entry requires editing this literal, because no lookup derives the key from the method
		/// name at runtime.
		/// </summary>
		public static string GetString_Licensing_CantRegConflictsWithCommercial(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegConflictsWithCommercial");

			return result;
		}

		/// <summary>
		/// Reads the string under "Licensing_CantRegExpiredNonCommercialKey" from the given
		/// provider.
		/// </summary>
		public static string GetString_Licensing_CantRegExpiredNonCommercialKey(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegExpiredNonCommercialKey");

			return result;
		}

		/// <summary>
		/// Same guard-lookup-cast steps, keyed by "Licensing_CantRegExpiredReserveKey".
		/// </summary>
		public static string GetString_Licensing_CantRegExpiredReserveKey(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegExpiredReserveKey");

			return result;
		}

		/// <summary>
		/// Returns the "Licensing_CantRegKeyCorrupted" text; nothing is cached here, so each call
		/// asks the provider again.
		/// </summary>
		public static string GetString_Licensing_CantRegKeyCorrupted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegKeyCorrupted");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_CantRegKeyCreationDateInvalid" and returns it as a string.
		/// </summary>
		public static string GetString_Licensing_CantRegKeyCreationDateInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegKeyCreationDateInvalid");

			return result;
		}

		/// <summary>
		/// Provider text for "Licensing_CantRegKeyInstallDateInvalid"; null provider gives
		/// ArgumentNullException.
		/// </summary>
		public static string GetString_Licensing_CantRegKeyInstallDateInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegKeyInstallDateInvalid");

			return result;
		}

		/// <summary>
		/// Returns the string stored under "Licensing_CantRegMoreKeys", cast from the provider's
		/// result.
		/// </summary>
		public static string GetString_Licensing_CantRegMoreKeys(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegMoreKeys");

			return result;
		}

		/// <summary>
		/// Key "Licensing_CantRegNonBetaForBeta"; the result is returned without trimming or
		/// formatting.
		/// </summary>
		public static string GetString_Licensing_CantRegNonBetaForBeta(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegNonBetaForBeta");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_CantRegNonValidReserveKey" from the provider and returns it as a
		/// string.
		/// </summary>
		public static string GetString_Licensing_CantRegNonValidReserveKey(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegNonValidReserveKey");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_CantRegReserveKeyExpiredBeforeActive" through GetResource.
		/// </summary>
		public static string GetString_Licensing_CantRegReserveKeyExpiredBeforeActive(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegReserveKeyExpiredBeforeActive");

			return result;
		}

		/// <summary>
		/// Returns the "Licensing_CantRegSecondTrial" entry; a null result passes through as null.
		/// </summary>
		public static string GetString_Licensing_CantRegSecondTrial(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegSecondTrial");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_CantRegSignError" with the shared null check before the call.
		/// </summary>
		public static string GetString_Licensing_CantRegSignError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegSignError");

			return result;
		}

		/// <summary>
		/// Returns the text keyed "Licensing_CantRegSubscriptionKeyAsReserved".
		/// </summary>
		public static string GetString_Licensing_CantRegSubscriptionKeyAsReserved(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegSubscriptionKeyAsReserved");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_CantRegTrialPeriodIsOver"; the cast fails with InvalidCastException if
		/// the entry is not text.
		/// </summary>
		public static string GetString_Licensing_CantRegTrialPeriodIsOver(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantRegTrialPeriodIsOver");

			return result;
		}

		/// <summary>
		/// Returns the provider's string for "Licensing_CantReplaceValidKeyWithExpired".
		/// </summary>
		public static string GetString_Licensing_CantReplaceValidKeyWithExpired(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_CantReplaceValidKeyWithExpired");

			return result;
		}

		/// <summary>
		/// Returns only the word stored under "Licensing_Days"; combining it with a number is left
		/// to the caller.
		/// </summary>
		public static string GetString_Licensing_Days(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_Days");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_DeleteLicenseQuestion" from the provider as a string.
		/// </summary>
		public static string GetString_Licensing_DeleteLicenseQuestion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_DeleteLicenseQuestion");

			return result;
		}

		/// <summary>
		/// Key "Licensing_EmptyExpirationDate", passed to GetResource after the null guard.
		/// </summary>
		public static string GetString_Licensing_EmptyExpirationDate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_EmptyExpirationDate");

			return result;
		}

		/// <summary>
		/// Returns the text for "Licensing_EmptyLicenseNumber".
		/// </summary>
		public static string GetString_Licensing_EmptyLicenseNumber(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_EmptyLicenseNumber");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_EmptyLicenseOwner" and casts it to string before returning.
		/// </summary>
		public static string GetString_Licensing_EmptyLicenseOwner(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_EmptyLicenseOwner");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_FetchBlacklistError"; note the lowercase "list" here
		/// versus "BlackList" in other keys, which must match the resource entry as written.
		/// </summary>
		public static string GetString_Licensing_FetchBlacklistError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FetchBlacklistError");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_FetchError" through the given provider.
		/// </summary>
		public static string GetString_Licensing_FetchError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FetchError");

			return result;
		}

		/// <summary>
		/// Returns the provider text for "Licensing_FetchFileError".
		/// </summary>
		public static string GetString_Licensing_FetchFileError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FetchFileError");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_FetchRegistryError" with the usual null guard and cast.
		/// </summary>
		public static string GetString_Licensing_FetchRegistryError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FetchRegistryError");

			return result;
		}

		/// <summary>
		/// Key "Licensing_Filter_Title" keeps its inner underscore, matching the method name after
		/// "GetString_".
		/// </summary>
		public static string GetString_Licensing_Filter_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_Filter_Title");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_FunctionalityLevelFullFunctionality".
		/// </summary>
		public static string GetString_Licensing_FunctionalityLevelFullFunctionality(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FunctionalityLevelFullFunctionality");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_FunctionalityLevelFunctionWithoutUpdates" from the provider.
		/// </summary>
		public static string GetString_Licensing_FunctionalityLevelFunctionWithoutUpdates(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FunctionalityLevelFunctionWithoutUpdates");

			return result;
		}

		/// <summary>
		/// Returns the text keyed "Licensing_FunctionalityLevelNoFeatures".
		/// </summary>
		public static string GetString_Licensing_FunctionalityLevelNoFeatures(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FunctionalityLevelNoFeatures");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_FunctionalityLevelOnlyUpdates" and returns it unchanged.
		/// </summary>
		public static string GetString_Licensing_FunctionalityLevelOnlyUpdates(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_FunctionalityLevelOnlyUpdates");

			return result;
		}

		/// <summary>
		/// Returns the "Licensing_GetDateError" entry as a string.
		/// </summary>
		public static string GetString_Licensing_GetDateError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_GetDateError");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_InvalidityReasonBlackListed" via GetResource.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonBlackListed(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonBlackListed");

			return result;
		}

		/// <summary>
		/// Returns the provider's text for "Licensing_InvalidityReasonCantBeUsedAsReserved".
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonCantBeUsedAsReserved(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonCantBeUsedAsReserved");

			return result;
		}

		/// <summary>
		/// Key "Licensing_InvalidityReasonConflictsWithCommercial"; ArgumentNullException if the
		/// provider is null.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonConflictsWithCommercial(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonConflictsWithCommercial");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_InvalidityReasonCorrupted" and casts the result to string.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonCorrupted(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonCorrupted");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_InvalidityReasonExpired".
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonExpired(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonExpired");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_InvalidityReasonExpiredAsReserve" through the provider.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonExpiredAsReserve(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonExpiredAsReserve");

			return result;
		}

		/// <summary>
		/// Returns the text for "Licensing_InvalidityReasonIllegalUpdate".
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonIllegalUpdate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonIllegalUpdate");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_InvalidityReasonInconsistentUpdate" with the shared guard.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonInconsistentUpdate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonInconsistentUpdate");

			return result;
		}

		/// <summary>
		/// Returns the "Licensing_InvalidityReasonInvalidBlacklist" entry as a string.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonInvalidBlacklist(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonInvalidBlacklist");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_InvalidityReasonKeyCreationDateInvalid" from the provider.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonKeyCreationDateInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonKeyCreationDateInvalid");

			return result;
		}

		/// <summary>
		/// Returns the text keyed "Licensing_InvalidityReasonKeyInstallDateInvalid".
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonKeyInstallDateInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonKeyInstallDateInvalid");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_InvalidityReasonNoLicenseKey" and returns it.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonNoLicenseKey(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonNoLicenseKey");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_InvalidityReasonNotSigned".
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonNotSigned(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonNotSigned");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_InvalidityReasonSubscriptionAsReserved" via GetResource.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonSubscriptionAsReserved(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonSubscriptionAsReserved");

			return result;
		}

		/// <summary>
		/// Returns the provider text for "Licensing_InvalidityReasonTrialAlreadyInUse".
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonTrialAlreadyInUse(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonTrialAlreadyInUse");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_InvalidityReasonTrialPeriodIsOver" and casts it to string.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonTrialPeriodIsOver(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonTrialPeriodIsOver");

			return result;
		}

		/// <summary>
		/// Returns the text for "Licensing_InvalidityReasonValid"; it is looked up like the failure
		/// reasons, with no special handling.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonValid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonValid");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_InvalidityReasonWrongProduct" through the provider.
		/// </summary>
		public static string GetString_Licensing_InvalidityReasonWrongProduct(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_InvalidityReasonWrongProduct");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_KeyDoesNotProvideSupport".
		/// </summary>
		public static string GetString_Licensing_KeyDoesNotProvideSupport(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyDoesNotProvideSupport");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_KeyIsAlreadyInUse" with the usual null guard.
		/// </summary>
		public static string GetString_Licensing_KeyIsAlreadyInUse(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyIsAlreadyInUse");

			return result;
		}

		/// <summary>
		/// Returns the "Licensing_KeyIsInstalled" entry as a string.
		/// </summary>
		public static string GetString_Licensing_KeyIsInstalled(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyIsInstalled");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_KeyIsInvalid" from the provider and returns it.
		/// </summary>
		public static string GetString_Licensing_KeyIsInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyIsInvalid");

			return result;
		}

		/// <summary>
		/// Returns the text keyed "Licensing_KeyIsWrongForProduct".
		/// </summary>
		public static string GetString_Licensing_KeyIsWrongForProduct(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyIsWrongForProduct");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_KeyNotFound"; this is a stored message, and how the provider treats
		/// a missing key is up to the provider.
		/// </summary>
		public static string GetString_Licensing_KeyNotFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyNotFound");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_KeyTypeAbsent".
		/// </summary>
		public static string GetString_Licensing_KeyTypeAbsent(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeAbsent");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_KeyTypeBeta" via GetResource.
		/// </summary>
		public static string GetString_Licensing_KeyTypeBeta(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeBeta");

			return result;
		}

		/// <summary>
		/// Returns the provider text for "Licensing_KeyTypeCommercial".
		/// </summary>
		public static string GetString_Licensing_KeyTypeCommercial(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeCommercial");

			return result;
		}

		/// <summary>
		/// Key "Licensing_KeyTypeOEM" keeps its capitals, and the lookup matches it as written.
		/// </summary>
		public static string GetString_Licensing_KeyTypeOEM(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeOEM");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_KeyTypeSubscription" and casts it to string.
		/// </summary>
		public static string GetString_Licensing_KeyTypeSubscription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeSubscription");

			return result;
		}

		/// <summary>
		/// Returns the text for "Licensing_KeyTypeSubscriptionProtection", a separate key from the
		/// plain subscription entry above.
		/// </summary>
		public static string GetString_Licensing_KeyTypeSubscriptionProtection(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeSubscriptionProtection");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_KeyTypeTest" through the provider.
		/// </summary>
		public static string GetString_Licensing_KeyTypeTest(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeTest");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_KeyTypeTrial".
		/// </summary>
		public static string GetString_Licensing_KeyTypeTrial(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_KeyTypeTrial");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_LicenseOperationRunning" with the shared guard and cast.
		/// </summary>
		public static string GetString_Licensing_LicenseOperationRunning(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_LicenseOperationRunning");

			return result;
		}

		/// <summary>
		/// Returns the "Licensing_NotInitialized" entry as a string.
		/// </summary>
		public static string GetString_Licensing_NotInitialized(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_NotInitialized");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_OperationFail" from the provider.
		/// </summary>
		public static string GetString_Licensing_OperationFail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_OperationFail");

			return result;
		}

		/// <summary>
		/// Returns the text keyed "Licensing_OperationInformational".
		/// </summary>
		public static string GetString_Licensing_OperationInformational(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_OperationInformational");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_OperationSuccess" and returns it unchanged.
		/// </summary>
		public static string GetString_Licensing_OperationSuccess(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_OperationSuccess");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_OperationWarning".
		/// </summary>
		public static string GetString_Licensing_OperationWarning(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_OperationWarning");

			return result;
		}

		/// <summary>
		/// Fetches "Licensing_ReadSecureDataError" via GetResource.
		/// </summary>
		public static string GetString_Licensing_ReadSecureDataError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_ReadSecureDataError");

			return result;
		}

		/// <summary>
		/// Returns the provider text for "Licensing_ReplaceLicense".
		/// </summary>
		public static string GetString_Licensing_ReplaceLicense(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_ReplaceLicense");

			return result;
		}

		/// <summary>
		/// Reads "Licensing_SecureDataCorrupt" and casts it to string.
		/// </summary>
		public static string GetString_Licensing_SecureDataCorrupt(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_SecureDataCorrupt");

			return result;
		}

		/// <summary>
		/// Returns the text for "Licensing_SubsystemName"; the notifications region has a matching
		/// key with its own prefix.
		/// </summary>
		public static string GetString_Licensing_SubsystemName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_SubsystemName");

			return result;
		}

		/// <summary>
		/// Looks up "Licensing_SystemError" through the provider.
		/// </summary>
		public static string GetString_Licensing_SystemError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_SystemError");

			return result;
		}

		/// <summary>
		/// Returns the string under "Licensing_WriteSecureDataError", the last key in the licensing
		/// region.
		/// </summary>
		public static string GetString_Licensing_WriteSecureDataError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Licensing_WriteSecureDataError");

			return result;
		}
		#endregion

		#region String_Logging_
		/// <summary>
		/// Returns the text keyed "Logging_DetailedDiagnosticsSettings"; the logging region uses
		/// the same guard-lookup-cast steps.
		/// </summary>
		public static string GetString_Logging_DetailedDiagnosticsSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Logging_DetailedDiagnosticsSettings");

			return result;
		}

		/// <summary>
		/// Fetches "Logging_EnableVerboseLogging" from the provider.
		/// </summary>
		public static string GetString_Logging_EnableVerboseLogging(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Logging_EnableVerboseLogging");

			return result;
		}

		/// <summary>
		/// Key "Logging_NumberOfEventsOccured" is spelled as the resource entry is; correcting the
		/// spelling here alone would break the lookup.
		/// </summary>
		public static string GetString_Logging_NumberOfEventsOccured(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Logging_NumberOfEventsOccured");

			return result;
		}

		/// <summary>
		/// Returns the string under "Logging_ProductLogHeaderFirstLine".
		/// </summary>
		public static string GetString_Logging_ProductLogHeaderFirstLine(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Logging_ProductLogHeaderFirstLine");

			return result;
		}

		/// <summary>
		/// Reads "Logging_ProductLogHeaderSecondLine"; the two header lines are separate entries,
		/// and joining them is left to the caller.
		/// </summary>
		public static string GetString_Logging_ProductLogHeaderSecondLine(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Logging_ProductLogHeaderSecondLine");

			return result;
		}
		#endregion

		#region String_MmcConsole_
		/// <summary>
		/// Returns the text for "MmcConsole_ErrorOpeningSecondInstance", the only key in its
		/// region.
		/// </summary>
		public static string GetString_MmcConsole_ErrorOpeningSecondInstance(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("MmcConsole_ErrorOpeningSecondInstance");

			return result;
		}
		#endregion

		#region String_Notification_
		/// <summary>
		/// Looks up "Notification_CorruptedObject" after rejecting a null provider.
		/// </summary>
		public static string GetString_Notification_CorruptedObject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_CorruptedObject");

			return result;
		}

		/// <summary>
		/// Returns the string under "Notification_EditEmailSending".
		/// </summary>
		public static string GetString_Notification_EditEmailSending(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_EditEmailSending");

			return result;
		}

		/// <summary>
		/// Fetches "Notification_InfectedObject" via GetResource.
		/// </summary>
		public static string GetString_Notification_InfectedObject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_InfectedObject");

			return result;
		}

		/// <summary>
		/// Returns the provider text for "Notification_LicenseIssues".
		/// </summary>
		public static string GetString_Notification_LicenseIssues(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_LicenseIssues");

			return result;
		}

		/// <summary>
		/// Reads "Notification_ProtectedObject" and casts it to string.
		/// </summary>
		public static string GetString_Notification_ProtectedObject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_ProtectedObject");

			return result;
		}

		/// <summary>
		/// Returns the text keyed "Notification_Recipients".
		/// </summary>
		public static string GetString_Notification_Recipients(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_Recipients");

			return result;
		}

		/// <summary>
		/// Looks up "Notification_ReportToEventLog" through the provider.
		/// </summary>
		public static string GetString_Notification_ReportToEventLog(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_ReportToEventLog");

			return result;
		}

		/// <summary>
		/// Returns the string under "Notification_SendEmail".
		/// </summary>
		public static string GetString_Notification_SendEmail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_SendEmail");

			return result;
		}

		/// <summary>
		/// Fetches "Notification_Sender" with the usual null guard.
		/// </summary>
		public static string GetString_Notification_Sender(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_Sender");

			return result;
		}

		/// <summary>
		/// Returns the "Notification_SystemIssues" entry as a string.
		/// </summary>
		public static string GetString_Notification_SystemIssues(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_SystemIssues");

			return result;
		}

		/// <summary>
		/// Reads "Notification_To" from the provider and returns it.
		/// </summary>
		public static string GetString_Notification_To(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_To");

			return result;
		}

		/// <summary>
		/// Returns the text for "Notification_TypeAdditionalAddressHere"; the returned string is
		/// used as is, with nothing filled in here.
		/// </summary>
		public static string GetString_Notification_TypeAdditionalAddressHere(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_TypeAdditionalAddressHere");

			return result;
		}

		/// <summary>
		/// Looks up "Notification_UpdateIssues", the last key with the singular "Notification_"
		/// prefix.
		/// </summary>
		public static string GetString_Notification_UpdateIssues(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notification_UpdateIssues");

			return result;
		}
		#endregion

		#region String_Notifications_
		/// <summary>
		/// Uses the plural "Notifications_" prefix, so the key is "Notifications_SubsystemName",
		/// not a "Notification_" entry.
		/// </summary>
		public static string GetString_Notifications_SubsystemName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("Notifications_SubsystemName");

			return result;
		}
		#endregion

		#region String_PageableViewModel_
		/// <summary>
		/// Returns the string under "PageableViewModel_Information", the only key in its region.
		/// </summary>
		public static string GetString_PageableViewModel_Information(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("PageableViewModel_Information");

			return result;
		}
		#endregion

		#region String_PostInstallationWizard_
		/// <summary>
		/// Fetches "PostInstallationWizard_ClosingQuestion" from the provider.
		/// </summary>
		public static string GetString_PostInstallationWizard_ClosingQuestion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("PostInstallationWizard_ClosingQuestion");

			return result;
		}

		/// <summary>
		/// Returns the provider text for the agreement-and-cloud consent key named after this
		/// method; the literal must match the resource entry character for character.
		/// </summary>
		public static string GetString_PostInstallationWizard_IAcceptCytazoAgreementAndWantToUseCloud(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("PostInstallationWizard_IAcceptCytazoAgreementAndWantToUseCloud");

			return result;
		}

		/// <summary>
		/// Reads the settings step title key for this wizard and casts the result to string, with
		/// the same ArgumentNullException on a null provider.
		/// </summary>
		public static string GetString_PostInstallationWizard_CytazoSettingsStepTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			string result = (string) resourceProvider.GetResource("PostInstallationWizard_CytazoSettingsStepTitle");

			return result;
		}
		#endregion
	}
}
