/*
 * Maps localized texts to typed accessors. Each public method is an extension on IResourceProvider
 * that rejects a null provider, asks the provider for one fixed resource key, casts the returned
 * object to string and hands it back. The accessors that take string arguments then fill ##name##
 * placeholders in the fetched template with String.Replace, one call per argument, in the order
 * the parameters are declared. The class has no fields, so calls share no state and may come in
 * any order. This code does no caching and no missing-key handling of its own; both are left to
 * the provider's GetResource.
 */
using System;

namespace Enterprise.Common.Localizing
{
  public static partial class ResourcesStringsResourceProviderHelper
  {
    /// <summary>
    /// Returns the AsSettingsPane_StrictnessHeader text exactly as the provider stores it. This
    /// code trims nothing, adds no fallback and does no formatting, so an empty string in the
    /// resources comes back empty.
    /// </summary>
    public static string
      GetString_AsSettingsPane_StrictnessHeader(this IResourceProvider resourceProvider)
    {
      // These are extension methods, so a call written as provider.GetString_...() on a null
      // provider does not fail at the call site. It arrives here with a null receiver, and this
      // guard turns it into ArgumentNullException before any lookup is tried.
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      // The cast lets a null through, so a key the provider answers with null gives null to the
      // caller. If the provider answers with some other non-string object, the cast throws
      // InvalidCastException instead.
      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_StrictnessHeader");
        // The result is returned just as the cast produced it. The plain accessors never reassign
        // it, while the placeholder accessors further down reassign it once per Replace.
        return result; 
    } // GetString_AsSettingsPane_StrictnessHeader(this IResourceProvider resourceProvider)

    /// <summary>
    /// The key literal is the method name with its GetString_ prefix removed. Renaming the method
    /// leaves the key alone. Renaming the key needs a matching entry in the provider's resources,
    /// or the lookup falls to whatever the provider does with an unknown key.
    /// </summary>
    public static string
      GetString_AsSettingsPane_SubjectHeader(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      // Nothing is cached in this class, so each call asks the provider again, and any change in
      // what the provider answers shows up on the next call.
      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_SubjectHeader");
        return result; 
    } // GetString_AsSettingsPane_SubjectHeader(this IResourceProvider resourceProvider)

    /// <summary>
    /// The class keeps no fields, so this accessor and its neighbours can be called in any order as
    /// far as this code is concerned; whether concurrent GetResource calls are allowed depends only
    /// on the provider.
    /// </summary>
    public static string
      GetString_AsSettingsPane_SuperAdvancedHeader(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      // The key is an ordinary string literal, not a symbol the compiler checks. A typo here still
      // compiles and only shows up when the provider is asked for it.
      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_SuperAdvancedHeader");
        return result; 
    } // GetString_AsSettingsPane_SuperAdvancedHeader(this IResourceProvider resourceProvider)

    /// <summary>
    /// SurblHeader is spelled and cased the same in the method name and the key, and the accessor
    /// never alters the literal before passing it on.
    /// </summary>
    public static string
      GetString_AsSettingsPane_SurblHeader(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      // The provider gets the key with the casing written here. The accessor does no case change
      // of its own, so an entry whose key differs only in case depends on how the provider
      // compares keys.
      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_SurblHeader");
        return result; 
    } // GetString_AsSettingsPane_SurblHeader(this IResourceProvider resourceProvider)

    /// <summary>
    /// Like the other parameterless accessors, this one returns the template verbatim. Any ##...##
    /// tokens in the stored text reach the caller unreplaced, because only the accessors that take
    /// arguments call Replace.
    /// </summary>
    public static string
      GetString_AsSettingsPane_TimeOrNumber(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_TimeOrNumber");
        return result; 
    } // GetString_AsSettingsPane_TimeOrNumber(this IResourceProvider resourceProvider)

    /// <summary>
    /// .NET strings are immutable, so a caller that edits the returned text builds a new string. It
    /// cannot change the object the provider handed out.
    /// </summary>
    public static string
      GetString_AsSettingsPane_ToEmpty(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_ToEmpty");
        return result; 
    } // GetString_AsSettingsPane_ToEmpty(this IResourceProvider resourceProvider)

    /// <summary>
    /// Each accessor covers exactly one key, so UI code that needs several of these AsSettingsPane
    /// labels makes one provider call per label; this class has no batch lookup.
    /// </summary>
    public static string
      GetString_AsSettingsPane_UseContentReputation(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_UseContentReputation");
        return result; 
    } // GetString_AsSettingsPane_UseContentReputation(this IResourceProvider resourceProvider)

    /// <summary>
    /// UseCustomDnsbl and UseDefaultDnsbl below are separate keys with separate entries. The two
    /// accessors differ only in the literal they pass, so swapping them would still compile but
    /// show the other label.
    /// </summary>
    public static string
      GetString_AsSettingsPane_UseCustomDnsbl(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_UseCustomDnsbl");
        return result; 
    } // GetString_AsSettingsPane_UseCustomDnsbl(this IResourceProvider resourceProvider)

    public static string
      GetString_AsSettingsPane_UseDefaultDnsbl(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_UseDefaultDnsbl");
        return result; 
    } // GetString_AsSettingsPane_UseDefaultDnsbl(this IResourceProvider resourceProvider)

    public static string
      GetString_AsSettingsPane_UseDnsServices(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      // The same guard, lookup and cast steps are written out in every accessor rather than shared
      // through one helper. A change to how strings are fetched has to be made in each method to
      // keep them alike.
      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_UseDnsServices");
        return result; 
    } // GetString_AsSettingsPane_UseDnsServices(this IResourceProvider resourceProvider)

    public static string
      GetString_AsSettingsPane_UseMoebius(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_UseMoebius");
        return result; 
    } // GetString_AsSettingsPane_UseMoebius(this IResourceProvider resourceProvider)

    /// <summary>
    /// UseProxyForCytazoAndMoebius is a single entry. The names inside the key are part of one
    /// literal and are not looked up separately.
    /// </summary>
    public static string
      GetString_AsSettingsPane_UseProxyForCytazoAndMoebius(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_UseProxyForCytazoAndMoebius");
        return result; 
    } // GetString_AsSettingsPane_UseProxyForCytazoAndMoebius(this IResourceProvider resourceProvider)

    /// <summary>
    /// Verdict returns one label string only. It does not pick among the Backup_Antispam texts
    /// further down, each of which has its own accessor.
    /// </summary>
    public static string
      GetString_AsSettingsPane_Verdict(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_Verdict");
        return result; 
    } // GetString_AsSettingsPane_Verdict(this IResourceProvider resourceProvider)

    /// <summary>
    /// The accessors in this class are listed in alphabetical order of their keys, ignoring case,
    /// with this one ending the AsSettingsPane group.
    /// </summary>
    public static string
      GetString_AsSettingsPane_VerifyIpInDns(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AsSettingsPane_VerifyIpInDns");
        return result; 
    } // GetString_AsSettingsPane_VerifyIpInDns(this IResourceProvider resourceProvider)

    /// <summary>
    /// AvBasesUpdates has no group prefix, unlike its neighbours, but is fetched the same way: the
    /// key is just the bare name after GetString_.
    /// </summary>
    public static string
      GetString_AvBasesUpdates(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvBasesUpdates");
        return result; 
    } // GetString_AvBasesUpdates(this IResourceProvider resourceProvider)

    /// <summary>
    /// The AvSettings accessors start here. The group prefix is part of the key string itself, so
    /// the provider receives one flat name such as AvSettings_AllMailBoxes, not a group and a
    /// member.
    /// </summary>
    public static string
      GetString_AvSettings_AllMailBoxes(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_AllMailBoxes");
        return result; 
    } // GetString_AvSettings_AllMailBoxes(this IResourceProvider resourceProvider)

    /// <summary>
    /// AllStorages differs from AllMailBoxes only in its key literal. Both return plain label text,
    /// with no count of storages or mailboxes filled in.
    /// </summary>
    public static string
      GetString_AvSettings_AllStorages(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_AllStorages");
        return result; 
    } // GetString_AvSettings_AllStorages(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_BgHeader(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgHeader");
        return result; 
    } // GetString_AvSettings_BgHeader(this IResourceProvider resourceProvider)

    /// <summary>
    /// BgScanIsInProcess reads no scan state. The returned text is the same whatever is happening,
    /// and it changes only if the provider's entry does.
    /// </summary>
    public static string
      GetString_AvSettings_BgScanIsInProcess(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgScanIsInProcess");
        return result; 
    } // GetString_AvSettings_BgScanIsInProcess(this IResourceProvider resourceProvider)

    /// <summary>
    /// BgScope and the four BgScope keys after it are five separate lookups. Asking for BgScope
    /// does not return or include any of the others.
    /// </summary>
    public static string
      GetString_AvSettings_BgScope(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgScope");
        return result; 
    } // GetString_AvSettings_BgScope(this IResourceProvider resourceProvider)

    /// <summary>
    /// BgScopeDay and BgScopeDaysTillCheck share a prefix, but the literals differ, so each call
    /// targets its own entry; no prefix matching happens in this code.
    /// </summary>
    public static string
      GetString_AvSettings_BgScopeDay(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgScopeDay");
        return result; 
    } // GetString_AvSettings_BgScopeDay(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_BgScopeDaysTillCheck(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      // No count is inserted into this text. The accessor takes no argument and does no Replace,
      // so combining it with any number is up to the caller.
      string result =
        (string)resourceProvider.GetResource("AvSettings_BgScopeDaysTillCheck");
        return result; 
    } // GetString_AvSettings_BgScopeDaysTillCheck(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_BgScopeScanOnlyRecentEmails(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgScopeScanOnlyRecentEmails");
        return result; 
    } // GetString_AvSettings_BgScopeScanOnlyRecentEmails(this IResourceProvider resourceProvider)

    /// <summary>
    /// ScanOnlyRecentEmails and ScanRecentEmailsDetails are fetched by two unrelated calls, so a
    /// caller that shows both asks the provider twice.
    /// </summary>
    public static string
      GetString_AvSettings_BgScopeScanRecentEmailsDetails(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgScopeScanRecentEmailsDetails");
        return result; 
    } // GetString_AvSettings_BgScopeScanRecentEmailsDetails(this IResourceProvider resourceProvider)

    /// <summary>
    /// BgStartNow and BgStopNow are paired labels with separate keys. Neither takes a state
    /// argument, so switching between them means calling the other accessor.
    /// </summary>
    public static string
      GetString_AvSettings_BgStartNow(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgStartNow");
        return result; 
    } // GetString_AvSettings_BgStartNow(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_BgStopNow(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_BgStopNow");
        return result; 
    } // GetString_AvSettings_BgStopNow(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_CheckEmailBody(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_CheckEmailBody");
        return result; 
    } // GetString_AvSettings_CheckEmailBody(this IResourceProvider resourceProvider)

    /// <summary>
    /// AvSettings_Corrupted is a different key from Backup_Corrupted further down. The two
    /// accessors share a suffix but read separate entries, which may hold different texts.
    /// </summary>
    public static string
      GetString_AvSettings_Corrupted(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_Corrupted");
        return result; 
    } // GetString_AvSettings_Corrupted(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_DeleteMessage(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_DeleteMessage");
        return result; 
    } // GetString_AvSettings_DeleteMessage(this IResourceProvider resourceProvider)

    /// <summary>
    /// AvSettings_DeleteObject and Backup_DeleteObject are also separate keys. Picking the wrong
    /// one still compiles and returns a valid but unrelated label.
    /// </summary>
    public static string
      GetString_AvSettings_DeleteObject(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_DeleteObject");
        return result; 
    } // GetString_AvSettings_DeleteObject(this IResourceProvider resourceProvider)

    /// <summary>
    /// DoNotCheckEmailsToAddresses returns only a label; this accessor reads and formats no address
    /// list.
    /// </summary>
    public static string
      GetString_AvSettings_DoNotCheckEmailsToAddresses(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_DoNotCheckEmailsToAddresses");
        return result; 
    } // GetString_AvSettings_DoNotCheckEmailsToAddresses(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_ExcludeFileMaskEditableListTitle(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_ExcludeFileMaskEditableListTitle");
        return result; 
    } // GetString_AvSettings_ExcludeFileMaskEditableListTitle(this IResourceProvider resourceProvider)

    /// <summary>
    /// ExcludeFileMaskEditableListTitle above and ExclusionOptions here have related names but are
    /// separate entries, fetched independently.
    /// </summary>
    public static string
      GetString_AvSettings_ExclusionOptions(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_ExclusionOptions");
        return result; 
    } // GetString_AvSettings_ExclusionOptions(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_HoursAfterStart(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_HoursAfterStart");
        return result; 
    } // GetString_AvSettings_HoursAfterStart(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_LimitScanningTime(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_LimitScanningTime");
        return result; 
    } // GetString_AvSettings_LimitScanningTime(this IResourceProvider resourceProvider)

    /// <summary>
    /// LimitScanningTime1 is its own key, read independently of LimitScanningTime above. The
    /// numeral is part of the literal, and nothing here derives one text from the other.
    /// </summary>
    public static string
      GetString_AvSettings_LimitScanningTime1(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_LimitScanningTime1");
        return result; 
    } // GetString_AvSettings_LimitScanningTime1(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_MailProtection(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_MailProtection");
        return result; 
    } // GetString_AvSettings_MailProtection(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_MailStorages(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_MailStorages");
        return result; 
    } // GetString_AvSettings_MailStorages(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_ProcessingRules(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_ProcessingRules");
        return result; 
    } // GetString_AvSettings_ProcessingRules(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_Protected(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_Protected");
        return result; 
    } // GetString_AvSettings_Protected(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_PublicStorages(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_PublicStorages");
        return result; 
    } // GetString_AvSettings_PublicStorages(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_SaveBackup(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_SaveBackup");
        return result; 
    } // GetString_AvSettings_SaveBackup(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_ScanArchives(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_ScanArchives");
        return result; 
    } // GetString_AvSettings_ScanArchives(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_ScanContainers(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_ScanContainers");
        return result; 
    } // GetString_AvSettings_ScanContainers(this IResourceProvider resourceProvider)

    /// <summary>
    /// ScanContainersExtraInfo is fetched separately from ScanContainers. Nothing joins the two, so
    /// a caller that wants the label plus the extra text combines them itself.
    /// </summary>
    public static string
      GetString_AvSettings_ScanContainersExtraInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_ScanContainersExtraInfo");
        return result; 
    } // GetString_AvSettings_ScanContainersExtraInfo(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_ScanPreferences(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_ScanPreferences");
        return result; 
    } // GetString_AvSettings_ScanPreferences(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_Skip(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_Skip");
        return result; 
    } // GetString_AvSettings_Skip(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_Threat(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_Threat");
        return result; 
    } // GetString_AvSettings_Threat(this IResourceProvider resourceProvider)

    public static string
      GetString_AvSettings_TurnOnHubProtection(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_TurnOnHubProtection");
        return result; 
    } // GetString_AvSettings_TurnOnHubProtection(this IResourceProvider resourceProvider)

    /// <summary>
    /// TurnOnVirusProtection ends the AvSettings group. Like TurnOnHubProtection above, it returns
    /// a label and switches nothing on.
    /// </summary>
    public static string
      GetString_AvSettings_TurnOnVirusProtection(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("AvSettings_TurnOnVirusProtection");
        return result; 
    } // GetString_AvSettings_TurnOnVirusProtection(this IResourceProvider resourceProvider)

    /// <summary>
    /// The Backup accessors begin here, each doing a single lookup. Most return plain text; the
    /// ones that take arguments, further down, fill placeholders.
    /// </summary>
    public static string
      GetString_Backup_AbsentObject(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AbsentObject");
        return result; 
    } // GetString_Backup_AbsentObject(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AccessDenied(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AccessDenied");
        return result; 
    } // GetString_Backup_AccessDenied(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AllEmails(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AllEmails");
        return result; 
    } // GetString_Backup_AllEmails(this IResourceProvider resourceProvider)

    /// <summary>
    /// Each Backup_Antispam key has its own accessor. This class offers no lookup from a verdict
    /// value to one of them, so any such mapping lives with the caller.
    /// </summary>
    public static string
      GetString_Backup_AntispamBlacklisted(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamBlacklisted");
        return result; 
    } // GetString_Backup_AntispamBlacklisted(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntispamCheckingIsNotComplete(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamCheckingIsNotComplete");
        return result; 
    } // GetString_Backup_AntispamCheckingIsNotComplete(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntispamError(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamError");
        return result; 
    } // GetString_Backup_AntispamError(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntispamFormal(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamFormal");
        return result; 
    } // GetString_Backup_AntispamFormal(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntispamNotDetected(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamNotDetected");
        return result; 
    } // GetString_Backup_AntispamNotDetected(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntispamPhishing(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamPhishing");
        return result; 
    } // GetString_Backup_AntispamPhishing(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntispamProbableSpam(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamProbableSpam");
        return result; 
    } // GetString_Backup_AntispamProbableSpam(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntispamSpam(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamSpam");
        return result; 
    } // GetString_Backup_AntispamSpam(this IResourceProvider resourceProvider)

    /// <summary>
    /// Trusted is the last Antispam text in key order. This class exposes no method that takes a
    /// key, so each new label needs its own accessor plus a matching resource entry.
    /// </summary>
    public static string
      GetString_Backup_AntispamTrusted(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntispamTrusted");
        return result; 
    } // GetString_Backup_AntispamTrusted(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_AntivirusError(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_AntivirusError");
        return result; 
    } // GetString_Backup_AntivirusError(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_Attachment(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Attachment");
        return result; 
    } // GetString_Backup_Attachment(this IResourceProvider resourceProvider)

    /// <summary>
    /// The two Cancelling...Description texts are returned as stored. Neither takes the object or
    /// the recipients as arguments, so this code fills nothing into them.
    /// </summary>
    public static string
      GetString_Backup_CancellingSendObjectForAnalysisDescription(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_CancellingSendObjectForAnalysisDescription");
        return result; 
    } // GetString_Backup_CancellingSendObjectForAnalysisDescription(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_CancellingSendObjectToRecipientsDescription(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_CancellingSendObjectToRecipientsDescription");
        return result; 
    } // GetString_Backup_CancellingSendObjectToRecipientsDescription(this IResourceProvider resourceProvider)

    /// <summary>
    /// Cc, like From further down, is a bare header label; the addresses themselves are never
    /// passed to these accessors.
    /// </summary>
    public static string
      GetString_Backup_Cc(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Cc");
        return result; 
    } // GetString_Backup_Cc(this IResourceProvider resourceProvider)

    /// <summary>
    /// ClusterName returns only the label; this accessor reads no cluster name from anywhere.
    /// </summary>
    public static string
      GetString_Backup_ClusterName(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ClusterName");
        return result; 
    } // GetString_Backup_ClusterName(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_Component(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Component");
        return result; 
    } // GetString_Backup_Component(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_ConfirmDeletingAllObjectsMessage(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ConfirmDeletingAllObjectsMessage");
        return result; 
    } // GetString_Backup_ConfirmDeletingAllObjectsMessage(this IResourceProvider resourceProvider)

    /// <summary>
    /// ConfirmDeletingObjectCaption and ConfirmDeletingObjectMessage are two lookups. A dialog
    /// built from them calls this accessor and the next in either order, since neither depends on
    /// the other.
    /// </summary>
    public static string
      GetString_Backup_ConfirmDeletingObjectCaption(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ConfirmDeletingObjectCaption");
        return result; 
    } // GetString_Backup_ConfirmDeletingObjectCaption(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_ConfirmDeletingObjectMessage(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ConfirmDeletingObjectMessage");
        return result; 
    } // GetString_Backup_ConfirmDeletingObjectMessage(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat");
        return result; 
    } // GetString_Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_Corrupted(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Corrupted");
        return result; 
    } // GetString_Backup_Corrupted(this IResourceProvider resourceProvider)

    /// <summary>
    /// The database upgrade and rollback texts that follow are all fixed messages with no
    /// parameters; no database names or versions are substituted into them here.
    /// </summary>
    public static string
      GetString_Backup_DatabaseCannotBeRollbackedDuringUpgade(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DatabaseCannotBeRollbackedDuringUpgade");
        return result; 
    } // GetString_Backup_DatabaseCannotBeRollbackedDuringUpgade(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DatabaseCannotBeUpgraded(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DatabaseCannotBeUpgraded");
        return result; 
    } // GetString_Backup_DatabaseCannotBeUpgraded(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DatabaseRollbackingDuringUpgradeStarted(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DatabaseRollbackingDuringUpgradeStarted");
        return result; 
    } // GetString_Backup_DatabaseRollbackingDuringUpgradeStarted(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DatabaseUpgradingStarted(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DatabaseUpgradingStarted");
        return result; 
    } // GetString_Backup_DatabaseUpgradingStarted(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DatabaseWasSuccessfullyRollbacked(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DatabaseWasSuccessfullyRollbacked");
        return result; 
    } // GetString_Backup_DatabaseWasSuccessfullyRollbacked(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DatabaseWasSuccessfullyUpgraded(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DatabaseWasSuccessfullyUpgraded");
        return result; 
    } // GetString_Backup_DatabaseWasSuccessfullyUpgraded(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DateAdded(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DateAdded");
        return result; 
    } // GetString_Backup_DateAdded(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DeleteObject(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DeleteObject");
        return result; 
    } // GetString_Backup_DeleteObject(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_DeleteObjectDescription(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DeleteObjectDescription");
        return result; 
    } // GetString_Backup_DeleteObjectDescription(this IResourceProvider resourceProvider)

    /// <summary>
    /// Reads a template and fills its ##attachment## token with the given value; that is the only
    /// token this accessor replaces.
    /// </summary>
    public static string
      GetString_Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat(this IResourceProvider resourceProvider, string attachment)
    {
      // The guard runs before the lookup and before attachment is used, so a null provider is
      // reported even when attachment is also null. A null attachment on its own does not throw.
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      // In this and the other accessors that call Replace, a null from the provider is no longer
      // passed through. The Replace on the next line throws NullReferenceException, so the entry
      // must exist and hold a string.
      string result =
        (string)resourceProvider.GetResource("Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat");
        // String.Replace here is ordinal and case-sensitive and replaces every occurrence. For
        // example, the template 'Attachment: ##attachment##' with 'report.pdf' becomes
        // 'Attachment: report.pdf', while a token written '##Attachment##' would stay untouched.
        result = result.Replace("##attachment##", attachment);
      return result; 
    } // GetString_Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat(this IResourceProvider resourceProvider, string attachment)

    public static string
      GetString_Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat");
        return result; 
    } // GetString_Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat(this IResourceProvider resourceProvider)

    /// <summary>
    /// The MessageBody and WholeEmail variants take no argument. Unlike the MessageAttachment
    /// variant above, any ##...## token in their stored text reaches the caller literally.
    /// </summary>
    public static string
      GetString_Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat");
        return result; 
    } // GetString_Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat(this IResourceProvider resourceProvider)

    /// <summary>
    /// Fills ##messageSource## in the Backup_DeliverToRecipientsBody template with the caller's
    /// value.
    /// </summary>
    public static string
      GetString_Backup_DeliverToRecipientsBody(this IResourceProvider resourceProvider, string messageSource)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_DeliverToRecipientsBody");
        // A null messageSource does not throw: String.Replace with a null replacement removes each
        // ##messageSource## token, so 'From: ##messageSource##.' becomes 'From: .'. A template
        // without the token is returned unchanged whatever the argument.
        result = result.Replace("##messageSource##", messageSource);
      return result; 
    } // GetString_Backup_DeliverToRecipientsBody(this IResourceProvider resourceProvider, string messageSource)

    public static string
      GetString_Backup_Disinfected(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Disinfected");
        return result; 
    } // GetString_Backup_Disinfected(this IResourceProvider resourceProvider)

    /// <summary>
    /// EngineDatabaseCreationTime yields a label only. The method takes no argument, so no creation
    /// time is formatted into it.
    /// </summary>
    public static string
      GetString_Backup_EngineDatabaseCreationTime(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_EngineDatabaseCreationTime");
        return result; 
    } // GetString_Backup_EngineDatabaseCreationTime(this IResourceProvider resourceProvider)

    /// <summary>
    /// Inserts errorMessage into the Backup_FailedToSendForAnalysis template. The text passed in is
    /// placed verbatim; this code applies no escaping or length limit.
    /// </summary>
    public static string
      GetString_Backup_FailedToSendForAnalysis(this IResourceProvider resourceProvider, string errorMessage)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_FailedToSendForAnalysis");
        // Every ##errorMessage## occurrence is replaced, not only the first. A template holding
        // the token twice, such as '##errorMessage## (##errorMessage##)' with 'timeout', yields
        // 'timeout (timeout)'.
        result = result.Replace("##errorMessage##", errorMessage);
      return result; 
    } // GetString_Backup_FailedToSendForAnalysis(this IResourceProvider resourceProvider, string errorMessage)

    /// <summary>
    /// Does the same substitution as the analysis variant above, but on the
    /// Backup_FailedToSendToRecipients template. The two read different keys, so their wording can
    /// differ while both use the ##errorMessage## token.
    /// </summary>
    public static string
      GetString_Backup_FailedToSendToRecipients(this IResourceProvider resourceProvider, string errorMessage)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_FailedToSendToRecipients");
        result = result.Replace("##errorMessage##", errorMessage);
      return result; 
    } // GetString_Backup_FailedToSendToRecipients(this IResourceProvider resourceProvider, string errorMessage)

    public static string
      GetString_Backup_Folder(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Folder");
        return result; 
    } // GetString_Backup_Folder(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_From(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_From");
        return result; 
    } // GetString_Backup_From(this IResourceProvider resourceProvider)

    /// <summary>
    /// Infected and Disinfected are separate entries. Neither accessor checks any object's state;
    /// they differ only in the key they pass.
    /// </summary>
    public static string
      GetString_Backup_Infected(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Infected");
        return result; 
    } // GetString_Backup_Infected(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_Message(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_Message");
        return result; 
    } // GetString_Backup_Message(this IResourceProvider resourceProvider)

    public static string
      GetString_Backup_MessageBody(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_MessageBody");
        return result; 
    } // GetString_Backup_MessageBody(this IResourceProvider resourceProvider)

    /// <summary>
    /// Backup_NA is looked up like any other key. The accessor does not build a not-available
    /// marker of its own when some value is missing.
    /// </summary>
    public static string
      GetString_Backup_NA(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_NA");
        return result; 
    } // GetString_Backup_NA(this IResourceProvider resourceProvider)

    /// <summary>
    /// Builds the Backup_ObjectDeleted text by filling three tokens, one Replace per argument, with
    /// each step working on the output of the step before.
    /// </summary>
    public static string
      GetString_Backup_ObjectDeleted(this IResourceProvider resourceProvider, string recipient, string sender, string subject)
    {
      // Only the provider is checked for null. Recipient, sender and subject may each be null, in
      // which case Replace removes their token from the text rather than throwing.
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ObjectDeleted");
        // Recipient is filled first. With the template 'Deleted for ##recipient## from ##sender##:
        // ##subject##' and the arguments R1, S1 and Report, the three steps give 'Deleted for R1
        // from S1: Report'.
        result = result.Replace("##recipient##", recipient);
        // The steps run in sequence on one string, so a recipient value that itself contains
        // '##sender##' has that text replaced by the sender in this step.
        result = result.Replace("##sender##", sender);
        // Subject is filled last, so a subject containing '##recipient##' or '##sender##' keeps
        // that text literally, because those replacements have already run.
        result = result.Replace("##subject##", subject);
      return result; 
    } // GetString_Backup_ObjectDeleted(this IResourceProvider resourceProvider, string recipient, string sender, string subject)

    /// <summary>
    /// Uses the same three tokens, in the same recipient, sender, subject order as
    /// Backup_ObjectDeleted, on the Backup_ObjectInserted template.
    /// </summary>
    public static string
      GetString_Backup_ObjectInserted(this IResourceProvider resourceProvider, string recipient, string sender, string subject)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ObjectInserted");
        // A token missing from this template is simply skipped: Replace returns the text
        // unchanged, so an argument whose token the stored text lacks has no effect on the result.
        result = result.Replace("##recipient##", recipient);
        result = result.Replace("##sender##", sender);
        result = result.Replace("##subject##", subject);
      return result; 
    } // GetString_Backup_ObjectInserted(this IResourceProvider resourceProvider, string recipient, string sender, string subject)

    public static string
      GetString_Backup_ObjectName(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ObjectName");
        return result; 
    } // GetString_Backup_ObjectName(this IResourceProvider resourceProvider)

    /// <summary>
    /// ObjectsDeletingDialogCaption is a plain caption lookup. It takes no count of objects, so no
    /// progress or totals appear in the text it returns.
    /// </summary>
    public static string
      GetString_Backup_ObjectsDeletingDialogCaption(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ObjectsDeletingDialogCaption");
        return result; 
    } // GetString_Backup_ObjectsDeletingDialogCaption(this IResourceProvider resourceProvider)

    /// <summary>
    /// The third accessor with the recipient, sender and subject tokens, reading
    /// Backup_ObjectSentToRecipient. It sends nothing; it only formats the stored text.
    /// </summary>
    public static string
      GetString_Backup_ObjectSentToRecipient(this IResourceProvider resourceProvider, string recipient, string sender, string subject)
    {
      if (resourceProvider == null)
      throw new ArgumentNullException("resourceProviders!");

      string result =
        (string)resourceProvider.GetResource("Backup_ObjectSentToRecipient");
        result = result.Replace("##recipient##", recipient);
        result = result.Replace("##sender##", sender);
        // The result of this last Replace is what gets returned. Arguments are used as given, so
        // an empty subject still leaves the text around the token, e.g. 'Subject: ' with nothing
        // after it.
        result = result.Replace("##subject##", subject);
      return result; 
    } // GetString_Backup_ObjectSentToRecipient(this IResourceProvider resourceProvider, string recipient, string sender, string subject)
  } // public static class ResourcesStringsResourceProviderHelper
} // namespace Enterprise.Common.Localizing
