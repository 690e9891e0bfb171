/*
 * Maps fixed resource keys to strings through extension methods on IResourceProvider, so callers
 * write provider.GetString_X() instead of passing key literals. Every method follows the same
 * path: it rejects a null provider with ArgumentNullException, calls GetResource with a key equal
 * to the method name minus its GetString_ prefix, casts the result to string and returns it. Three
 * of them, GetString_Dashboard_SqlServerConnectionError,
 * GetString_InstallationActionStep_CouldNotDeleteDatabase and
 * GetString_InstallationActionStep_DoYouWantToKeepDatabase, also fill ##name## tokens in the
 * fetched text with their string arguments. The class holds no fields and caches nothing, so calls
 * need no particular order and each one queries the provider afresh.
 */
namespace Enterprise.Common.Localizing
{
  using System;


  public static partial class ResourcesStringsResourceProviderHelper
  {
    /// <summary>
    /// This is the shape of every plain accessor that follows: no argument beyond the provider, one
    /// GetResource call with a literal key, one cast, and no text processing. Because the key is a
    /// literal, renaming a resource entry means changing this string as well. The compiler cannot
    /// catch a mismatch, which only shows at run time through whatever GetResource returns for that
    /// key.
    /// </summary>
    public static string GetString_Dashboard_ServerProtectionSettings(this IResourceProvider resourceProvider)
    {
      // Extension methods are static calls, so provider.GetString_...() on a null reference still
      // enters this body instead of failing at the call site. This check is what turns that case
      // into an exception.
      if (resourceProvider == null)
      {
        // Throwing here, before GetResource, means a null provider surfaces as
        // ArgumentNullException rather than the NullReferenceException that the interface call on
        // the next step would raise.
        throw new System.ArgumentNullException("resourceProviders!");
      }

      // The explicit cast lets a null result through as null, but it throws InvalidCastException
      // if the provider hands back any non-string object, so the resource behind this key has to
      // be stored as text.
      string resourceString = (string) resourceProvider.GetResource("Dashboard_ServerProtectionSettings");

      // The value goes back untouched, with no trimming, formatting or fallback text. A null from
      // the provider reaches the caller as null.
      return resourceString;
    }

    /// <summary>
    /// This is a separate key from GetString_Dashboard_ServerProtectionSettings. The Link text is
    /// not built by appending to that string, so the two entries can be translated and changed
    /// independently.
    /// </summary>
    public static string GetString_Dashboard_ServerProtectionSettingsLink(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_ServerProtectionSettingsLink");

      return resourceString;
    }

    /// <summary>
    /// Looked up on its own key. The _Available and _Unavailable variants below are distinct
    /// entries, not this text with a suffix added, so changing one leaves the others as they are.
    /// </summary>
    public static string GetString_Dashboard_SqlServer(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_SqlServer");

      return resourceString;
    }

    public static string GetString_Dashboard_SqlServer_Available(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_SqlServer_Available");

      return resourceString;
    }

    public static string GetString_Dashboard_SqlServer_Unavailable(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_SqlServer_Unavailable");

      return resourceString;
    }

    /// <summary>
    /// The only Dashboard accessor that takes arguments. connectionString and exception are plain
    /// strings inserted into the fetched template by token, not through composite formatting, so
    /// braces in either value need no escaping.
    /// </summary>
    public static string GetString_Dashboard_SqlServerConnectionError(this IResourceProvider resourceProvider, string connectionString, string exception)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      // Unlike the plain accessors, a null result is not passed through here. The Replace on the
      // next line is an instance call, so a null template throws NullReferenceException, and a
      // non-string result throws InvalidCastException at the cast.
      string resourceString = (string) resourceProvider.GetResource("Dashboard_SqlServerConnectionError");
      // String.Replace compares ordinally and case-sensitively and replaces every occurrence of
      // the token, not only the first. A template without the token comes back equal, and a null
      // connectionString deletes the token. Example: with a template of "Cannot open
      // ##connectionString##" and connectionString "Server=db1", the result is "Cannot open
      // Server=db1".
      resourceString = resourceString.Replace("##connectionString##", connectionString);
      // Runs on the output of the previous Replace, so the order matters: if connectionString
      // itself contains the text ##exception##, that copy is replaced too. Example: template
      // "##connectionString##", connectionString "a##exception##" and exception "E" give "aE".
      // Swapping the two lines would instead act on any ##connectionString## inside exception.
      resourceString = resourceString.Replace("##exception##", exception);


      // The caller gets the filled-in text. Values are inserted verbatim, with no quoting or
      // truncation, so a long exception message lengthens the result by its full length.
      return resourceString;
    }

    /// <summary>
    /// Takes no count argument, so the text returned is a label only; any figure displayed with it
    /// is not inserted by this method.
    /// </summary>
    public static string GetString_Dashboard_TotalEmailCount(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_TotalEmailCount");

      return resourceString;
    }

    public static string GetString_Dashboard_TotalObjectCount(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_TotalObjectCount");

      return resourceString;
    }

    /// <summary>
    /// This starts six VerdictVariety accessors, each a fixed key with no parameters. No method
    /// here takes a verdict value, so choosing among the six texts is left to the caller.
    /// </summary>
    public static string GetString_Dashboard_VerdictVarietyNotSpamOrPhishing(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_VerdictVarietyNotSpamOrPhishing");

      return resourceString;
    }

    public static string GetString_Dashboard_VerdictVarietyNotVirus(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_VerdictVarietyNotVirus");

      return resourceString;
    }

    public static string GetString_Dashboard_VerdictVarietyOther(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_VerdictVarietyOther");

      return resourceString;
    }

    public static string GetString_Dashboard_VerdictVarietySpamOrPhishing(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_VerdictVarietySpamOrPhishing");

      return resourceString;
    }

    /// <summary>
    /// Unchecked has its own entry rather than reusing the Other text, so the two can read
    /// differently and be edited separately.
    /// </summary>
    public static string GetString_Dashboard_VerdictVarietyUnchecked(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_VerdictVarietyUnchecked");

      return resourceString;
    }

    public static string GetString_Dashboard_VerdictVarietyVirus(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashboard_VerdictVarietyVirus");

      return resourceString;
    }

    /// <summary>
    /// This accessor passes the literal Dashbord_Licence unchanged, with the same spelling as its
    /// method name. Nothing here normalizes keys, so any edit to the literal changes which entry is
    /// requested.
    /// </summary>
    public static string GetString_Dashbord_Licence(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashbord_Licence");

      return resourceString;
    }

    public static string GetString_Dashbord_Statistics(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Dashbord_Statistics");

      return resourceString;
    }

    /// <summary>
    /// Start of the Download accessors. Every one is parameterless, so status texts like
    /// Download_DownloadTimeout or Download_LicenseExpired return fixed wording; no URL, duration
    /// or date is substituted into them.
    /// </summary>
    public static string GetString_Download_CanceledByUser(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_CanceledByUser");

      return resourceString;
    }

    public static string GetString_Download_DownloadAborting(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_DownloadAborting");

      return resourceString;
    }

    public static string GetString_Download_Downloading(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_Downloading");

      return resourceString;
    }

    /// <summary>
    /// DownloadPending, Downloading and DownloadAborting are separate entries. This class keeps no
    /// download state, so nothing here moves from one text to the next.
    /// </summary>
    public static string GetString_Download_DownloadPending(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_DownloadPending");

      return resourceString;
    }

    public static string GetString_Download_DownloadTimeout(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_DownloadTimeout");

      return resourceString;
    }

    /// <summary>
    /// Download_Error and Download_InternalError are separate keys. This method does not inspect an
    /// exception or error code, so which one applies is decided by whoever calls it.
    /// </summary>
    public static string GetString_Download_Error(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_Error");

      return resourceString;
    }

    public static string GetString_Download_InternalError(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_InternalError");

      return resourceString;
    }

    public static string GetString_Download_LicenseExpired(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_LicenseExpired");

      return resourceString;
    }

    /// <summary>
    /// Download_NoSourceFile gets no path argument, so the text cannot include which file was
    /// missing.
    /// </summary>
    public static string GetString_Download_NoSourceFile(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_NoSourceFile");

      return resourceString;
    }

    public static string GetString_Download_NotAllComponentsAreUpdated(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_NotAllComponentsAreUpdated");

      return resourceString;
    }

    public static string GetString_Download_NothingToUpdate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_NothingToUpdate");

      return resourceString;
    }

    public static string GetString_Download_NotPerformed(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_NotPerformed");

      return resourceString;
    }

    /// <summary>
    /// Returns the text under Download_Ok. Like the other status accessors it takes no outcome
    /// value, so there is no mapping table from status to text in this class.
    /// </summary>
    public static string GetString_Download_Ok(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_Ok");

      return resourceString;
    }

    public static string GetString_Download_RequestingDownload(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_RequestingDownload");

      return resourceString;
    }

    /// <summary>
    /// Download_State is fetched the same way as the state texts around it. The method does not
    /// combine it with a current state, so any label-plus-value display is assembled by the caller.
    /// </summary>
    public static string GetString_Download_State(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_State");

      return resourceString;
    }

    public static string GetString_Download_UnknownStatus(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_UnknownStatus");

      return resourceString;
    }

    public static string GetString_Download_UpdateNow(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_UpdateNow");

      return resourceString;
    }

    /// <summary>
    /// Last of the Download accessors. The UrlsExhausted text gets no list or count of URLs, since
    /// no argument carries them.
    /// </summary>
    public static string GetString_Download_UrlsExhausted(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Download_UrlsExhausted");

      return resourceString;
    }

    /// <summary>
    /// ErrorPane_Reload and ErrorPane_Text are independent lookups. A caller showing both makes two
    /// GetResource calls, because nothing here fetches them together or keeps either.
    /// </summary>
    public static string GetString_ErrorPane_Reload(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ErrorPane_Reload");

      return resourceString;
    }

    public static string GetString_ErrorPane_Text(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ErrorPane_Text");

      return resourceString;
    }

    /// <summary>
    /// The sole accessor for the HubProtectionSettings prefix. It follows the plain pattern, so a
    /// missing provider fails with ArgumentNullException before the key is ever used.
    /// </summary>
    public static string GetString_HubProtectionSettings_ScanPreferences(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("HubProtectionSettings_ScanPreferences");

      return resourceString;
    }

    /// <summary>
    /// First of eleven ImportExportConfiguration accessors, counted from here to
    /// GetString_ImportExportConfiguration_UpdatesConfiguration. All are parameterless, so section
    /// names and progress messages are fixed text with no section or file name filled in.
    /// </summary>
    public static string GetString_ImportExportConfiguration_AllConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_AllConfiguration");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_Description(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_Description");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_ExportConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_ExportConfiguration");

      return resourceString;
    }

    /// <summary>
    /// The IsInProgress text gets no percentage or item count. With no argument besides the
    /// provider, progress figures cannot reach the string through this method.
    /// </summary>
    public static string GetString_ImportExportConfiguration_ExportConfigurationIsInProgress(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_ExportConfigurationIsInProgress");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_ImportConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_ImportConfiguration");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_ImportConfigurationIsInProgress(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_ImportConfigurationIsInProgress");

      return resourceString;
    }

    /// <summary>
    /// Section labels such as KernelConfiguration and LoggingConfiguration are fetched one per
    /// call. No method enumerates them, so a list of sections would be built by calling each
    /// accessor in turn.
    /// </summary>
    public static string GetString_ImportExportConfiguration_KernelConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_KernelConfiguration");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_LoggingConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_LoggingConfiguration");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_NotificationsConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_NotificationsConfiguration");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_ReportsConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_ReportsConfiguration");

      return resourceString;
    }

    public static string GetString_ImportExportConfiguration_UpdatesConfiguration(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("ImportExportConfiguration_UpdatesConfiguration");

      return resourceString;
    }

    /// <summary>
    /// The Installation_, InstallationActionStep_ and Installer_ prefixes are only parts of the
    /// literal keys. No method here builds a key from a prefix and a suffix, so each literal is
    /// complete as written.
    /// </summary>
    public static string GetString_Installation_ObjectsCreationInActiveDirectory(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installation_ObjectsCreationInActiveDirectory");

      return resourceString;
    }

    public static string GetString_Installation_UnauthorizedAccessToActiveDirectory(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installation_UnauthorizedAccessToActiveDirectory");

      return resourceString;
    }

    /// <summary>
    /// Takes two fill-in values: databaseName replaces ##databaseName## and sqlServerMessage
    /// replaces ##sqlServerMessage##, each token named after its parameter.
    /// </summary>
    public static string GetString_InstallationActionStep_CouldNotDeleteDatabase(this IResourceProvider resourceProvider, string databaseName, string sqlServerMessage)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      // A null or non-string result stops here or at the following Replace, with
      // InvalidCastException or NullReferenceException, instead of returning null as the plain
      // accessors do.
      string resourceString = (string) resourceProvider.GetResource("InstallationActionStep_CouldNotDeleteDatabase");
      // Every ##databaseName## in the template is replaced, so a template naming the database
      // twice gets both filled. Example: template "Drop ##databaseName## failed:
      // ##sqlServerMessage##", databaseName "Stats" and sqlServerMessage "in use" give "Drop Stats
      // failed: in use" after both steps.
      resourceString = resourceString.Replace("##databaseName##", databaseName);
      // Applied after databaseName is substituted, so a database name containing the text
      // ##sqlServerMessage## would have that part replaced as well. A null sqlServerMessage simply
      // removes the token.
      resourceString = resourceString.Replace("##sqlServerMessage##", sqlServerMessage);


      return resourceString;
    }

    /// <summary>
    /// Single-token variant: only ##databaseName## is filled. Any other ##...## text in the
    /// template, including ##sqlServerMessage##, is left as it stands.
    /// </summary>
    public static string GetString_InstallationActionStep_DoYouWantToKeepDatabase(this IResourceProvider resourceProvider, string databaseName)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("InstallationActionStep_DoYouWantToKeepDatabase");
      // With an empty databaseName the token disappears, leaving the surrounding template words. A
      // null argument has the same effect, since Replace treats a null replacement as removal.
      resourceString = resourceString.Replace("##databaseName##", databaseName);


      return resourceString;
    }

    /// <summary>
    /// The start and stop texts for the same service are two keys with two methods. Neither
    /// receives a service status, so the wording is static.
    /// </summary>
    public static string GetString_InstallationActionStep_StartServiceMsExchangeTransport(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("InstallationActionStep_StartServiceMsExchangeTransport");

      return resourceString;
    }

    public static string GetString_InstallationActionStep_StopServiceMsExchangeTransport(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("InstallationActionStep_StopServiceMsExchangeTransport");

      return resourceString;
    }

    /// <summary>
    /// First of fourteen Installer_ActionStatusMessage accessors, ending with
    /// GetString_Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction. Each returns a
    /// fixed status line, and none takes a progress value or step number.
    /// </summary>
    public static string GetString_Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageCreateLogonAsServiceRightAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageCreateLogonAsServiceRightAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageCreateSqlDatabaseAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageCreateSqlDatabaseAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageInstallAntispamAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageInstallAntispamAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageInstallTransportAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageInstallTransportAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageIsAdminConsoleStartedAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageIsAdminConsoleStartedAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction");

      return resourceString;
    }

    /// <summary>
    /// Fetched like the other status texts. This method runs nothing itself; it only returns the
    /// resource string for its key.
    /// </summary>
    public static string GetString_Installer_ActionStatusMessageRunSetspnAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageRunSetspnAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageSetServerClusterStatusPropertyAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageSetServerClusterStatusPropertyAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageUninstallAntispamAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageUninstallAntispamAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageUninstallTransportAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageUninstallTransportAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageUpgradeBackupDatabaseAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageUpgradeBackupDatabaseAction");

      return resourceString;
    }

    public static string GetString_Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction");

      return resourceString;
    }

    /// <summary>
    /// Dialog and prompt texts follow. Some Installer_ keys put an underscore before Title
    /// (Installer_BrowseDlg_Title) and some do not (Installer_BrowseDlgTitle), and each spelling is
    /// a separate entry with its own accessor.
    /// </summary>
    public static string GetString_Installer_AdminConsoleStartedErrorDlgText(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_AdminConsoleStartedErrorDlgText");

      return resourceString;
    }

    /// <summary>
    /// A plain lookup that performs no privilege check; it only fetches the key's text.
    /// </summary>
    public static string GetString_Installer_AdministratorPrivilegesRequired(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_AdministratorPrivilegesRequired");

      return resourceString;
    }

    public static string GetString_Installer_ArpContact(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_ArpContact");

      return resourceString;
    }

    public static string GetString_Installer_BrowseDlg_Title(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_BrowseDlg_Title");

      return resourceString;
    }

    public static string GetString_Installer_BrowseDlgComboLabel(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_BrowseDlgComboLabel");

      return resourceString;
    }

    public static string GetString_Installer_BrowseDlgDescription(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_BrowseDlgDescription");

      return resourceString;
    }

    public static string GetString_Installer_BrowseDlgNewFolderTooltip(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_BrowseDlgNewFolderTooltip");

      return resourceString;
    }

    public static string GetString_Installer_BrowseDlgPathLabel(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_BrowseDlgPathLabel");

      return resourceString;
    }

    /// <summary>
    /// Distinct from GetString_Installer_BrowseDlg_Title earlier in the class despite the similar
    /// name. The keys differ by one underscore, so changing one entry's text leaves the other
    /// unchanged.
    /// </summary>
    public static string GetString_Installer_BrowseDlgTitle(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_BrowseDlgTitle");

      return resourceString;
    }

    /// <summary>
    /// The key mixes several underscore-separated parts, but it is still one opaque literal; no
    /// part of it is split out or checked.
    /// </summary>
    public static string GetString_Installer_BrowseDlgWixUI_Bmp_UpTooltip(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_BrowseDlgWixUI_Bmp_UpTooltip");

      return resourceString;
    }

    /// <summary>
    /// The CancelDlg title, icon tooltip and text are three lookups. A dialog needing all three
    /// calls the provider three times, because no accessor returns them together.
    /// </summary>
    public static string GetString_Installer_CancelDlg_Title(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CancelDlg_Title");

      return resourceString;
    }

    public static string GetString_Installer_CancelDlgIconTooltip(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CancelDlgIconTooltip");

      return resourceString;
    }

    public static string GetString_Installer_CancelDlgText(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CancelDlgText");

      return resourceString;
    }

    /// <summary>
    /// The icon tooltip and the body text for the same dialog are separate keys, each with its own
    /// accessor and its own provider call.
    /// </summary>
    public static string GetString_Installer_CheckWatchdogAccountErrorDlgIconTooltip(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CheckWatchdogAccountErrorDlgIconTooltip");

      return resourceString;
    }

    public static string GetString_Installer_CheckWatchdogAccountErrorDlgText(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CheckWatchdogAccountErrorDlgText");

      return resourceString;
    }

    /// <summary>
    /// GetString_Installer_CustomizeDlg_Title and GetString_Installer_CustomizeDlgTitle, further
    /// down, request different keys, just as the two BrowseDlg title accessors do.
    /// </summary>
    public static string GetString_Installer_CustomizeDlg_Title(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlg_Title");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgBrowse(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgBrowse");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgDataDirLocation(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgDataDirLocation");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgDescription(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgDescription");

      return resourceString;
    }

    /// <summary>
    /// CustomizeDlgDiskCost is a label. No size is passed in, so disk figures never appear in this
    /// string through this method.
    /// </summary>
    public static string GetString_Installer_CustomizeDlgDiskCost(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgDiskCost");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgLocationLabel(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgLocationLabel");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgReset(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgReset");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgText(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgText");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgTitle(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgTitle");

      return resourceString;
    }

    public static string GetString_Installer_CustomizeDlgTree(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_CustomizeDlgTree");

      return resourceString;
    }

    /// <summary>
    /// DiskCostDlg has the same _Title and Title pair of keys as the Browse and Customize dialogs,
    /// so choose the accessor by the exact key wanted.
    /// </summary>
    public static string GetString_Installer_DiskCostDlg_Title(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_DiskCostDlg_Title");

      return resourceString;
    }

    public static string GetString_Installer_DiskCostDlgDescription(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_DiskCostDlgDescription");

      return resourceString;
    }

    public static string GetString_Installer_DiskCostDlgText(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_DiskCostDlgText");

      return resourceString;
    }

    public static string GetString_Installer_DiskCostDlgTitle(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_DiskCostDlgTitle");

      return resourceString;
    }

    /// <summary>
    /// The four accessors Installer_Error_3000 through Installer_Error_3003 follow. The numbers are
    /// fixed parts of the key literals, nothing computes them from an error code, and none of these
    /// texts gets a value substituted.
    /// </summary>
    public static string GetString_Installer_Error_3000(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_Error_3000");

      return resourceString;
    }

    public static string GetString_Installer_Error_3001(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_Error_3001");

      return resourceString;
    }

    public static string GetString_Installer_Error_3002(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_Error_3002");

      return resourceString;
    }

    /// <summary>
    /// The last accessor in the class. Adding another one means repeating the same null check,
    /// literal key and cast, since none of these methods calls a shared helper.
    /// </summary>
    public static string GetString_Installer_Error_3003(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new System.ArgumentNullException("resourceProviders!");
      }

      string resourceString = (string) resourceProvider.GetResource("Installer_Error_3003");

      return resourceString;
    }

  }
}
