/*
 * Exposes each localized text used by the Backup, Bootstrapper, Common, Configuration, Dasboard
 * and Dashboard key groups as a typed extension method on IResourceProvider. Every method takes
 * the same path: reject a null provider with ArgumentNullException, ask the provider for the
 * object stored under a fixed key, cast it to string and return it. The key is always the method
 * name with its GetString_ prefix removed. The methods share no state and need no call order. Six
 * of them also take a caller value and substitute it for a ##name## placeholder in the fetched
 * text with String.Replace.
 */
using System;

namespace Enterprise.Common.Localizing
{
    public static partial class ResourcesStringsResourceProviderHelper
    {        
        /// <summary>
        /// Called as provider.GetString_Backup_ObjectsInFilter(); reads the entry
        /// "Backup_ObjectsInFilter" and returns it without any formatting.
        /// </summary>
        public static string GetString_Backup_ObjectsInFilter(this IResourceProvider resourceProvider)
		{
            // An extension method is a static call, so a null receiver gets this far instead of
            // failing at the call site. Throwing here keeps the GetResource call below from
            // running on null.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // The explicit (string) cast passes a null result through as null and throws
            // InvalidCastException for a non-string object. The caller therefore gets text, null
            // or an exception, never a converted value.
            string value = (string)resourceProvider.GetResource("Backup_ObjectsInFilter");
            return value;
		}
        /// <summary>
        /// Reads "Backup_ObjectsNumber"; the guard and cast work as in the method above, so a null
        /// provider throws before any lookup.
        /// </summary>
        public static string GetString_Backup_ObjectsNumber(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // If GetResource returns null, null is returned as is; no default text is substituted
            // here.
            string value = (string)resourceProvider.GetResource("Backup_ObjectsNumber");
            return value;
		}
        /// <summary>
        /// Reads "Backup_ObjectType". Only the string literal decides which entry is read, so
        /// renaming the method changes nothing, but editing the literal does.
        /// </summary>
        public static string GetString_Backup_ObjectType(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_ObjectType");
            return value;
		}
        /// <summary>
        /// Reads "Backup_OnlyPhishing" and returns the cast object with no trimming or fallback.
        /// </summary>
        public static string GetString_Backup_OnlyPhishing(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_OnlyPhishing");
            return value;
		}
        /// <summary>
        /// Reads "Backup_OnlySpam". Nothing is cached, so each call asks the provider again and
        /// reflects whatever it currently returns.
        /// </summary>
        public static string GetString_Backup_OnlySpam(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_OnlySpam");
            return value;
		}
        /// <summary>
        /// Reads "Backup_OnlyViruses"; the local value is returned untouched.
        /// </summary>
        public static string GetString_Backup_OnlyViruses(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_OnlyViruses");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Path" through the same null guard, lookup and cast sequence.
        /// </summary>
        public static string GetString_Backup_Path(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Path");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Profiled_SourceSelect"; the inner underscores belong to the key itself,
        /// which the method name mirrors after GetString_.
        /// </summary>
        public static string GetString_Backup_Profiled_SourceSelect(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Profiled_SourceSelect");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Profiled_StorageDataBaseTitle"; the key keeps the casing DataBase exactly,
        /// since the lookup string must match the entry name.
        /// </summary>
        public static string GetString_Backup_Profiled_StorageDataBaseTitle(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Profiled_StorageDataBaseTitle");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Profiled_UsedByTitle" and returns it unchanged.
        /// </summary>
        public static string GetString_Backup_Profiled_UsedByTitle(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Profiled_UsedByTitle");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Protected"; a non-string entry under this key makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static string GetString_Backup_Protected(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Protected");
            return value;
		}
        /// <summary>
        /// Reads "Backup_QuarantineID". It takes no arguments besides the provider, so the text is
        /// returned as stored.
        /// </summary>
        public static string GetString_Backup_QuarantineID(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_QuarantineID");
            return value;
		}
        /// <summary>
        /// Reads "Backup_RoundedSize". Only the label text comes back; no size is computed or
        /// formatted here.
        /// </summary>
        public static string GetString_Backup_RoundedSize(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_RoundedSize");
            return value;
		}
        /// <summary>
        /// Reads "Backup_ScanError" through the shared guard, lookup and cast steps.
        /// </summary>
        public static string GetString_Backup_ScanError(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_ScanError");
            return value;
		}
        /// <summary>
        /// Reads "Backup_SendObjectForAnalysis"; the Description variant below uses a separate key.
        /// </summary>
        public static string GetString_Backup_SendObjectForAnalysis(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_SendObjectForAnalysis");
            return value;
		}
        /// <summary>
        /// Reads "Backup_SendObjectForAnalysisDescription", a different entry from the one read
        /// just above, so each text can be changed on its own.
        /// </summary>
        public static string GetString_Backup_SendObjectForAnalysisDescription(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_SendObjectForAnalysisDescription");
            return value;
		}
        /// <summary>
        /// Reads "Backup_SendObjectsForAnalysisCompletedSuccessfully". Unlike the Common and
        /// Configuration methods further down, nothing is substituted into this text.
        /// </summary>
        public static string GetString_Backup_SendObjectsForAnalysisCompletedSuccessfully(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_SendObjectsForAnalysisCompletedSuccessfully");
            return value;
		}
        /// <summary>
        /// Reads "Backup_SendObjectsToRecipientsCompletedSuccessfully"; the key uses the plural
        /// Objects, while the next method's key uses the singular Object.
        /// </summary>
        public static string GetString_Backup_SendObjectsToRecipientsCompletedSuccessfully(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_SendObjectsToRecipientsCompletedSuccessfully");
            return value;
		}
        /// <summary>
        /// Reads "Backup_SendObjectToRecipients" and returns it as stored.
        /// </summary>
        public static string GetString_Backup_SendObjectToRecipients(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_SendObjectToRecipients");
            return value;
		}
        /// <summary>
        /// Reads "Backup_SendObjectToRecipientsDescription" with the same null check before the
        /// lookup.
        /// </summary>
        public static string GetString_Backup_SendObjectToRecipientsDescription(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_SendObjectToRecipientsDescription");
            return value;
		}
        /// <summary>
        /// Reads "Backup_ServerHostName"; this is a label from the provider, not a host name looked
        /// up from the machine.
        /// </summary>
        public static string GetString_Backup_ServerHostName(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_ServerHostName");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Size". The key differs from "Common_Size" further down, so the two can
        /// return different texts.
        /// </summary>
        public static string GetString_Backup_Size(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Size");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Source_Antiphishing". The three Backup_Source_Anti* methods differ only in
        /// the key literal.
        /// </summary>
        public static string GetString_Backup_Source_Antiphishing(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Source_Antiphishing");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Source_Antispam" with the same guard, lookup and cast.
        /// </summary>
        public static string GetString_Backup_Source_Antispam(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Source_Antispam");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Source_Antivirus" and returns the cast result.
        /// </summary>
        public static string GetString_Backup_Source_Antivirus(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Source_Antivirus");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Source_DataBase_Name"; the ArgumentNullException for a null provider is
        /// thrown before this key is used.
        /// </summary>
        public static string GetString_Backup_Source_DataBase_Name(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Source_DataBase_Name");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Source_DataBase_ServerInstance" and returns it unchanged.
        /// </summary>
        public static string GetString_Backup_Source_DataBase_ServerInstance(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Source_DataBase_ServerInstance");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Source_Title"; a null result from the provider comes back to the caller as
        /// null.
        /// </summary>
        public static string GetString_Backup_Source_Title(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Source_Title");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Source_UsedByServers" through the shared guard, lookup and cast.
        /// </summary>
        public static string GetString_Backup_Source_UsedByServers(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Source_UsedByServers");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Spam". This entry is separate from "Backup_SpamVerdict" and
        /// "Backup_OnlySpam".
        /// </summary>
        public static string GetString_Backup_Spam(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Spam");
            return value;
		}
        /// <summary>
        /// Reads "Backup_SpamVerdict" and returns the stored text.
        /// </summary>
        public static string GetString_Backup_SpamVerdict(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_SpamVerdict");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Status"; no status value is inspected, only the label text is fetched.
        /// </summary>
        public static string GetString_Backup_Status(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Status");
            return value;
		}
        /// <summary>
        /// Reads "Backup_StoreObjectID" with the same null guard.
        /// </summary>
        public static string GetString_Backup_StoreObjectID(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_StoreObjectID");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Subject" and returns it as the provider supplies it.
        /// </summary>
        public static string GetString_Backup_Subject(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Subject");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Suspicious"; the cast rejects a non-string entry with
        /// InvalidCastException.
        /// </summary>
        public static string GetString_Backup_Suspicious(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Suspicious");
            return value;
		}
        /// <summary>
        /// Reads "Backup_TheWholeStorageSize". The method only returns the caption; any size figure
        /// is supplied elsewhere by the caller.
        /// </summary>
        public static string GetString_Backup_TheWholeStorageSize(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_TheWholeStorageSize");
            return value;
		}
        /// <summary>
        /// Reads "Backup_TimedOut" and returns it unchanged.
        /// </summary>
        public static string GetString_Backup_TimedOut(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_TimedOut");
            return value;
		}
        /// <summary>
        /// Reads "Backup_TimeReceived"; this text and the "Backup_TimeSent" text below are separate
        /// entries.
        /// </summary>
        public static string GetString_Backup_TimeReceived(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_TimeReceived");
            return value;
		}
        /// <summary>
        /// Reads "Backup_TimeSent" through the same guard, lookup and cast.
        /// </summary>
        public static string GetString_Backup_TimeSent(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_TimeSent");
            return value;
		}
        /// <summary>
        /// Reads "Backup_To" and returns the stored text.
        /// </summary>
        public static string GetString_Backup_To(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_To");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Total". The keys "Backup_TotalObjectsInStorage", "Backup_TotalSize" and
        /// "Backup_TotalSizeOfObjectsInFilter" that follow are distinct entries, not variants of
        /// this one.
        /// </summary>
        public static string GetString_Backup_Total(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Total");
            return value;
		}
        /// <summary>
        /// Reads "Backup_TotalObjectsInStorage" and returns it without substitution.
        /// </summary>
        public static string GetString_Backup_TotalObjectsInStorage(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_TotalObjectsInStorage");
            return value;
		}
        /// <summary>
        /// Reads "Backup_TotalSize" with the shared null check.
        /// </summary>
        public static string GetString_Backup_TotalSize(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_TotalSize");
            return value;
		}
        /// <summary>
        /// Reads "Backup_TotalSizeOfObjectsInFilter"; like "Backup_ObjectsInFilter" at the top, it
        /// returns only the caption text.
        /// </summary>
        public static string GetString_Backup_TotalSizeOfObjectsInFilter(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_TotalSizeOfObjectsInFilter");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Type". This key is separate from "Backup_ObjectType" above.
        /// </summary>
        public static string GetString_Backup_Type(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Type");
            return value;
		}
        /// <summary>
        /// Reads "Backup_UserFilter" and returns the cast object.
        /// </summary>
        public static string GetString_Backup_UserFilter(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_UserFilter");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Verdict". The Spam and Virus verdict texts have their own keys.
        /// </summary>
        public static string GetString_Backup_Verdict(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Verdict");
            return value;
		}
        /// <summary>
        /// Reads "Backup_VirtualServerName" through the standard guard and cast.
        /// </summary>
        public static string GetString_Backup_VirtualServerName(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_VirtualServerName");
            return value;
		}
        /// <summary>
        /// Reads "Backup_Virus"; the lookup runs on each call with no stored result.
        /// </summary>
        public static string GetString_Backup_Virus(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_Virus");
            return value;
		}
        /// <summary>
        /// Reads "Backup_VirusVerdict" and returns it unchanged.
        /// </summary>
        public static string GetString_Backup_VirusVerdict(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_VirusVerdict");
            return value;
		}
        /// <summary>
        /// Reads "Backup_WordSearch", the last key of the Backup group; the Bootstrapper keys start
        /// below.
        /// </summary>
        public static string GetString_Backup_WordSearch(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Backup_WordSearch");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_AdditionalMaterials"; the Bootstrapper methods use the same guard,
        /// lookup and cast pattern.
        /// </summary>
        public static string GetString_Bootstrapper_AdditionalMaterials(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_AdditionalMaterials");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_AdobePdfViewerDownload" and returns the stored text; nothing here
        /// performs a download.
        /// </summary>
        public static string GetString_Bootstrapper_AdobePdfViewerDownload(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_AdobePdfViewerDownload");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Exit_Text" with the same null check before the lookup.
        /// </summary>
        public static string GetString_Bootstrapper_Exit_Text(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Exit_Text");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Fx35Sp1Download". It pairs with the Installed key below, and the two
        /// are fetched independently.
        /// </summary>
        public static string GetString_Bootstrapper_Fx35Sp1Download(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Fx35Sp1Download");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Fx35Sp1Installed"; this method does not check what is installed and
        /// only returns the stored text.
        /// </summary>
        public static string GetString_Bootstrapper_Fx35Sp1Installed(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Fx35Sp1Installed");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Mmc30Download" through the shared steps.
        /// </summary>
        public static string GetString_Bootstrapper_Mmc30Download(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Mmc30Download");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Mmc30Installed" and returns it unchanged.
        /// </summary>
        public static string GetString_Bootstrapper_Mmc30Installed(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Mmc30Installed");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Msi45Download" with the same guard and cast.
        /// </summary>
        public static string GetString_Bootstrapper_Msi45Download(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Msi45Download");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Msi45Installed"; a null provider throws here before any key is read.
        /// </summary>
        public static string GetString_Bootstrapper_Msi45Installed(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Msi45Installed");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Prerequisites" and returns the text as stored.
        /// </summary>
        public static string GetString_Bootstrapper_Prerequisites(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Prerequisites");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Product" through the standard null guard, lookup and cast.
        /// </summary>
        public static string GetString_Bootstrapper_Product(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Product");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_Sql". This is a separate entry from "Bootstrapper_SQLExpress64", and
        /// the two keys differ in letter case.
        /// </summary>
        public static string GetString_Bootstrapper_Sql(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_Sql");
            return value;
		}
        /// <summary>
        /// Reads "Bootstrapper_SQLExpress64"; the key literal keeps its exact casing for the
        /// lookup.
        /// </summary>
        public static string GetString_Bootstrapper_SQLExpress64(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Bootstrapper_SQLExpress64");
            return value;
		}
        /// <summary>
        /// Reads "Common_ConfirmResettingConfigurationToDefaultValues" and fills in the caller's
        /// settingsName, so the same entry serves any settings group.
        /// </summary>
        public static string GetString_Common_ConfirmResettingConfigurationToDefaultValues(this IResourceProvider resourceProvider, string settingsName)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // Unlike the plain getters, a null here is not passed back to the caller. The Replace
            // call on the next line would throw NullReferenceException on a null value.
            string value = (string)resourceProvider.GetResource("Common_ConfirmResettingConfigurationToDefaultValues");
            // Replace swaps every occurrence of "##settingsName##" using an ordinal,
            // case-sensitive match and returns a new string. For example, "Reset ##settingsName##
            // to defaults?" with "Mail filter" becomes "Reset Mail filter to defaults?". A null
            // settingsName removes the placeholder, giving "Reset  to defaults?".
            value = value.Replace("##settingsName##", settingsName);
            return value;
		}
        /// <summary>
        /// Reads "Common_DataAvailabilityGroupAbbreviation" and returns it without substitution.
        /// </summary>
        public static string GetString_Common_DataAvailabilityGroupAbbreviation(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Common_DataAvailabilityGroupAbbreviation");
            return value;
		}
        /// <summary>
        /// Reads "Common_MessageTruncated"; no message is truncated here, only the notice text is
        /// fetched.
        /// </summary>
        public static string GetString_Common_MessageTruncated(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Common_MessageTruncated");
            return value;
		}
        /// <summary>
        /// Reads "Common_NoItemsToDisplay" through the shared guard and cast.
        /// </summary>
        public static string GetString_Common_NoItemsToDisplay(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Common_NoItemsToDisplay");
            return value;
		}
        /// <summary>
        /// Reads "Common_Print" and returns the stored text.
        /// </summary>
        public static string GetString_Common_Print(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Common_Print");
            return value;
		}
        /// <summary>
        /// Reads "Common_ResettingConfigurationToDefaultValues" and inserts settingsName in the
        /// same way as the Confirm variant above. The two methods read different keys.
        /// </summary>
        public static string GetString_Common_ResettingConfigurationToDefaultValues(this IResourceProvider resourceProvider, string settingsName)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Common_ResettingConfigurationToDefaultValues");
            // If the fetched text has no "##settingsName##", Replace returns it unchanged. If the
            // placeholder appears twice, both occurrences get the same name. A lowercase
            // "##settingsname##" would not match.
            value = value.Replace("##settingsName##", settingsName);
            return value;
		}
        /// <summary>
        /// Reads "Common_ResetToDefaults", a plain label with no placeholder handling.
        /// </summary>
        public static string GetString_Common_ResetToDefaults(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Common_ResetToDefaults");
            return value;
		}
        /// <summary>
        /// Reads "Common_Size" and returns it unchanged.
        /// </summary>
        public static string GetString_Common_Size(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Common_Size");
            return value;
		}
        /// <summary>
        /// Reads "Configuration_ActiveDirectoryNotEnoughReadPermissions" and substitutes
        /// activeDirectoryThread into it. As with the other substituting methods, a null lookup
        /// result makes the Replace call throw.
        /// </summary>
        public static string GetString_Configuration_ActiveDirectoryNotEnoughReadPermissions(this IResourceProvider resourceProvider, string activeDirectoryThread)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Configuration_ActiveDirectoryNotEnoughReadPermissions");
            // For example, "Cannot read ##activeDirectoryThread##" with "Users" yields "Cannot
            // read Users". Text without the placeholder is returned as is.
            value = value.Replace("##activeDirectoryThread##", activeDirectoryThread);
            return value;
		}
        /// <summary>
        /// Reads "Configuration_ActiveDirectoryNotEnoughWritePermissions". It uses the same
        /// ##activeDirectoryThread## placeholder as the read-permission method, but a different
        /// key.
        /// </summary>
        public static string GetString_Configuration_ActiveDirectoryNotEnoughWritePermissions(this IResourceProvider resourceProvider, string activeDirectoryThread)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Configuration_ActiveDirectoryNotEnoughWritePermissions");
            // The placeholder name must match the resource text exactly, hashes included.
            // Otherwise no substitution happens and the raw ##...## marker reaches the user.
            value = value.Replace("##activeDirectoryThread##", activeDirectoryThread);
            return value;
		}
        /// <summary>
        /// Reads "Configuration_ActiveDirectoryObjectNotFound" and fills in activeDirectoryName.
        /// Its placeholder name differs from the two methods above.
        /// </summary>
        public static string GetString_Configuration_ActiveDirectoryObjectNotFound(this IResourceProvider resourceProvider, string activeDirectoryName)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Configuration_ActiveDirectoryObjectNotFound");
            // Replace looks only for "##activeDirectoryName##", so a resource text written with
            // ##activeDirectoryThread## would be left unchanged.
            value = value.Replace("##activeDirectoryName##", activeDirectoryName);
            return value;
		}
        /// <summary>
        /// Reads "Dasboard_AntispamStatisticsHeader". The key literal is used exactly as spelled,
        /// and entries under "Dashboard_" are separate keys.
        /// </summary>
        public static string GetString_Dasboard_AntispamStatisticsHeader(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dasboard_AntispamStatisticsHeader");
            return value;
		}
        /// <summary>
        /// Reads "Dasboard_MailboxAntivirusStatisticsHeader" and substitutes
        /// mailboxStatisticsSource into it. This is the only substituting method in the Dasboard
        /// group.
        /// </summary>
        public static string GetString_Dasboard_MailboxAntivirusStatisticsHeader(this IResourceProvider resourceProvider, string mailboxStatisticsSource)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dasboard_MailboxAntivirusStatisticsHeader");
            // For example, "Mailbox statistics (##mailboxStatisticsSource##)" with "Server1"
            // becomes "Mailbox statistics (Server1)". A null value deletes the placeholder and
            // leaves "()".
            value = value.Replace("##mailboxStatisticsSource##", mailboxStatisticsSource);
            return value;
		}
        /// <summary>
        /// Reads "Dasboard_TransportAntivirusStatisticsHeader". Unlike the mailbox header above, it
        /// takes no argument.
        /// </summary>
        public static string GetString_Dasboard_TransportAntivirusStatisticsHeader(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dasboard_TransportAntivirusStatisticsHeader");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ActivateReports"; the Dashboard methods below are all plain getters.
        /// </summary>
        public static string GetString_Dashboard_ActivateReports(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ActivateReports");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AdditionalLicence". The next two methods read the Installed and
        /// NotInstalled texts under their own keys.
        /// </summary>
        public static string GetString_Dashboard_AdditionalLicence(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AdditionalLicence");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AdditionalLicenceInstalled"; no licence state is checked here.
        /// </summary>
        public static string GetString_Dashboard_AdditionalLicenceInstalled(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AdditionalLicenceInstalled");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AdditionalLicenceNotInstalled" and returns it unchanged.
        /// </summary>
        public static string GetString_Dashboard_AdditionalLicenceNotInstalled(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AdditionalLicenceNotInstalled");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AntispamBasesHeader" through the standard guard and cast.
        /// </summary>
        public static string GetString_Dashboard_AntispamBasesHeader(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AntispamBasesHeader");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AntispamDeferredQueueLength". Only the caption is returned; no queue
        /// length is read.
        /// </summary>
        public static string GetString_Dashboard_AntispamDeferredQueueLength(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AntispamDeferredQueueLength");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AntispamTotalDeferredLetters" and returns the stored text.
        /// </summary>
        public static string GetString_Dashboard_AntispamTotalDeferredLetters(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AntispamTotalDeferredLetters");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AntivirusBasesHeader" with the usual null check first.
        /// </summary>
        public static string GetString_Dashboard_AntivirusBasesHeader(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AntivirusBasesHeader");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AntivirusHubRoleShortTitle"; the Mailbox role title below has its own
        /// key.
        /// </summary>
        public static string GetString_Dashboard_AntivirusHubRoleShortTitle(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AntivirusHubRoleShortTitle");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_AntivirusMailboxRoleShortTitle" and returns it as stored.
        /// </summary>
        public static string GetString_Dashboard_AntivirusMailboxRoleShortTitle(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_AntivirusMailboxRoleShortTitle");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_DatabaseIssueDateTime"; the method returns a caption, and no date is
        /// formatted here.
        /// </summary>
        public static string GetString_Dashboard_DatabaseIssueDateTime(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_DatabaseIssueDateTime");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_DatabaseRecordsCount" through the shared steps.
        /// </summary>
        public static string GetString_Dashboard_DatabaseRecordsCount(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_DatabaseRecordsCount");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_LastUpdateDateCaption" and returns it unchanged.
        /// </summary>
        public static string GetString_Dashboard_LastUpdateDateCaption(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_LastUpdateDateCaption");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_LicenseSettings". The key is spelled License here, unlike the Licence
        /// keys above, and must stay as written to match its entry.
        /// </summary>
        public static string GetString_Dashboard_LicenseSettings(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_LicenseSettings");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_LinkToAntispamUpdatePaneCaption"; only the link text is returned, and
        /// no navigation happens here.
        /// </summary>
        public static string GetString_Dashboard_LinkToAntispamUpdatePaneCaption(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_LinkToAntispamUpdatePaneCaption");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_LinkToAntivirusUpdatePaneCaption" with the same guard and cast.
        /// </summary>
        public static string GetString_Dashboard_LinkToAntivirusUpdatePaneCaption(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_LinkToAntivirusUpdatePaneCaption");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_MailboxNumber" and returns the stored caption.
        /// </summary>
        public static string GetString_Dashboard_MailboxNumber(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_MailboxNumber");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProductComponentStateImpossibleToInstall". The five
        /// ProductComponentState methods each return one fixed text and choose nothing from a state
        /// value.
        /// </summary>
        public static string GetString_Dashboard_ProductComponentStateImpossibleToInstall(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProductComponentStateImpossibleToInstall");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProductComponentStateNotInstalled" and returns it unchanged.
        /// </summary>
        public static string GetString_Dashboard_ProductComponentStateNotInstalled(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProductComponentStateNotInstalled");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProductComponentStateRunning" through the standard steps.
        /// </summary>
        public static string GetString_Dashboard_ProductComponentStateRunning(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProductComponentStateRunning");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProductComponentStateTurnedOff"; a null provider throws before the
        /// lookup.
        /// </summary>
        public static string GetString_Dashboard_ProductComponentStateTurnedOff(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProductComponentStateTurnedOff");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProductComponentStateWorksWithErrors" and returns the cast text.
        /// </summary>
        public static string GetString_Dashboard_ProductComponentStateWorksWithErrors(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProductComponentStateWorksWithErrors");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProductVersion"; the caption comes from the provider, not from assembly
        /// metadata.
        /// </summary>
        public static string GetString_Dashboard_ProductVersion(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProductVersion");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProfileDescription" and returns it as stored.
        /// </summary>
        public static string GetString_Dashboard_ProfileDescription(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProfileDescription");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProfilesPaneLink" with the shared null guard.
        /// </summary>
        public static string GetString_Dashboard_ProfilesPaneLink(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProfilesPaneLink");
            return value;
		}
        /// <summary>
        /// Reads "Dashboard_ProgramInfo", the last getter; it follows the same guard, lookup and
        /// cast sequence as the first one.
        /// </summary>
        public static string GetString_Dashboard_ProgramInfo(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string value = (string)resourceProvider.GetResource("Dashboard_ProgramInfo");
            return value;
		}
	}
}
