using System;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Provides helper methods with typified string resources
    /// </summary>
    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
    		/// <summary>
        /// Installer_ProgressTextUnpublishComponents
        /// UI text for action.
        /// Exposed as "ProgressTextUnpublishComponents", default value: "Publishing product information"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnpublishComponents(this IResourceProvider resourceProvider)
        {
	        // Null is rejected before any lookup, so a missing provider fails here with an
	        // argument error and not later as a null reference inside the lookup.
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The key keeps the "Installer_" prefix, while the summary shows the exposed name
	        // without it. The key passed here must match the stored resource name exactly, or the
	        // lookup finds a different entry or none. The cast accepts a null result, which is
	        // then returned as is. A stored value that is not a string makes the cast throw an
	        // invalid cast exception.
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnpublishComponents");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnpublishComponentsTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnpublishComponentsTemplate", default value: "Publishing procduct information"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnpublishComponentsTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The template returns with its "[1]" placeholder still in place. The caller must put
	        // the record being processed into it, because this method formats nothing.
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnpublishComponentsTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnpublishFeatures
        /// UI text for action.
        /// Exposed as "ProgressTextUnpublishFeatures", default value: "Unpulishing features"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnpublishFeatures(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnpublishFeatures");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnpublishFeaturesTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnpublishFeaturesTemplate", default value: "Unpublishing feature information"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnpublishFeaturesTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnpublishFeaturesTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnpublishProduct
        /// UI text for action.
        /// Exposed as "ProgressTextUnpublishProduct", default value: "Unpublishing product information"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnpublishProduct(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnpublishProduct");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterClassInfo
        /// UI text for action.
        /// Exposed as "ProgressTextUnregisterClassInfo", default value: "Unregistering COM classes"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterClassInfo(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterClassInfo");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterClassInfoTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnregisterClassInfoTemplate", default value: "Unregistering COM class"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterClassInfoTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterClassInfoTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterComPlus
        /// UI text for action.
        /// Exposed as "ProgressTextUnregisterComPlus", default value: "Unregistering COM+ Application"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterComPlus(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterComPlus");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterComPlusTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnregisterComPlusTemplate", default value: "Unregistering COM+ Application"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterComPlusTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // This key shares its default text with the non-template key above it. Only the key
	        // string tells the two apart, so they must stay distinct.
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterComPlusTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterExtensionInfo
        /// UI text for action.
        /// Exposed as "ProgressTextUnregisterExtensionInfo", default value: "Unregistering extension servers"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterExtensionInfo(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterExtensionInfo");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterExtensionInfoTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnregisterExtensionInfoTemplate", default value: "Unregistering extension server"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterExtensionInfoTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterExtensionInfoTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterFonts
        /// UI text for action.
        /// Exposed as "ProgressTextUnregisterFonts", default value: "Unregistering fonts"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterFonts(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterFonts");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterFontsTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnregisterFontsTemplate", default value: "Unregistering font [1]"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterFontsTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The "[1]" in the returned text is literal. Substituting a font name is left to the
	        // code that shows the message.
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterFontsTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterMIMEInfo
        /// UI text for action.
        /// Exposed as "ProgressTextUnregisterMIMEInfo", default value: "Unregistering MIME types"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterMIMEInfo(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterMIMEInfo");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterMIMEInfoTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnregisterMIMEInfoTemplate", default value: "Unregistering MIME type"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterMIMEInfoTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterMIMEInfoTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterProgIdInfo
        /// UI text for action.
        /// Exposed as "ProgressTextUnregisterProgIdInfo", default value: "Unregistering program identifiers"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterProgIdInfo(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterProgIdInfo");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterProgIdInfoTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnregisterProgIdInfoTemplate", default value: "Unregistering program identifier"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterProgIdInfoTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterProgIdInfoTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterTypeLibraries
        /// UI text for action.
        /// Exposed as "ProgressTextUnregisterTypeLibraries", default value: "Unregisting type libraries"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterTypeLibraries(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterTypeLibraries");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextUnregisterTypeLibrariesTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextUnregisterTypeLibrariesTemplate", default value: "Unregistering type library for file [1]"
        /// </summary>
        public static string GetString_Installer_ProgressTextUnregisterTypeLibrariesTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The caller receives the raw template and must replace "[1]" with the file name
	        // itself.
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextUnregisterTypeLibrariesTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextWriteEnvironmentStrings
        /// UI text for action.
        /// Exposed as "ProgressTextWriteEnvironmentStrings", default value: "Updating environment strings"
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteEnvironmentStrings(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextWriteEnvironmentStrings");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextWriteEnvironmentStringsTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextWriteEnvironmentStringsTemplate", default value: "Updating environment string [1]"
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteEnvironmentStringsTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextWriteEnvironmentStringsTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextWriteIniValues
        /// UI text for action.
        /// Exposed as "ProgressTextWriteIniValues", default value: "Writing initialization files"
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteIniValues(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextWriteIniValues");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextWriteIniValuesTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextWriteIniValuesTemplate", default value: "Writing initialization file [1]"
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteIniValuesTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextWriteIniValuesTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextWriteRegistryValues
        /// UI text for action.
        /// Exposed as "ProgressTextWriteRegistryValues", default value: "Writing system registry values"
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteRegistryValues(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextWriteRegistryValues");
	        return result;
        }
    		/// <summary>
        /// Installer_ProgressTextWriteRegistryValuesTemplate
        /// Detailed action string with record being processed as [1].
        /// Exposed as "ProgressTextWriteRegistryValuesTemplate", default value: "Writing registry value [2]"
        /// </summary>
        public static string GetString_Installer_ProgressTextWriteRegistryValuesTemplate(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The default text of this template refers to "[2]" rather than "[1]". Any caller that
	        // fills placeholders must supply the second field for this entry.
	        string result = (string)resourceProvider.GetResource("Installer_ProgressTextWriteRegistryValuesTemplate");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgAccount
        /// Visible page description
        /// Exposed as "SqlAccountDlgAccount", default value: "Account"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgAccount(this IResourceProvider resourceProvider)
        {
	        // Every accessor from here to the end of the file keeps the same contract: a null
	        // provider throws, and the stored value is cast to string unchanged.
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgAccount");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgBrowseSqlServers
        /// Browse caption text
        /// Exposed as "SqlAccountDlgBrowseSqlServers", default value: "[WixUISqlAccountDlgBrowseSqlServers]"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgBrowseSqlServers(this IResourceProvider resourceProvider)
        {
	        // The default value is itself a bracketed property reference, not display text.
	        // Whatever replaces such references must run on this string before it is shown.
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgBrowseSqlServers");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgBrowseUser
        /// Browse caption text
        /// Exposed as "SqlAccountDlgBrowseUser", default value: "[WixUISqlAccountDlgBrowseUser]"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgBrowseUser(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgBrowseUser");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgCurrentAccount
        /// Start-up account selection option
        /// Exposed as "SqlAccountDlgCurrentAccount", default value: "Use current account"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgCurrentAccount(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgCurrentAccount");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgDescription
        /// Visible caption text
        /// Exposed as "SqlAccountDlgDescription", default value: "Microsoft SQL Server must be contacted using a specific start-up account."
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgDescription(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgDescription");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgPassword
        /// Hidden password label
        /// Exposed as "SqlAccountDlgPassword", default value: "[WixUISqlAccountDlgPassword]"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgPassword(this IResourceProvider resourceProvider)
        {
	        // This returns only the label text. No credential value passes through this accessor.
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgPassword");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgSkipCheckText
        /// Check box text
        /// Exposed as "SqlAccountDlgSkipCheckText", default value: "Skip access validation of the start-up account at this time. This can cause connection failures in the future if the account information is incorrect."
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgSkipCheckText(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgSkipCheckText");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgSqlServerName
        /// Server location label
        /// Exposed as "SqlAccountDlgSqlServerName", default value: "[WixUISqlAccountDlgSqlServerName]"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgSqlServerName(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgSqlServerName");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgText
        /// Dialog text description
        /// Exposed as "SqlAccountDlgText", default value: "Please supply the username and password for the chosen start-up account.  If you wish to use the system's local service account, select 'Use current account'.  The account must be a trusted domain or local account.  The account must have access to logon as a service and to read, write, and execute SQL Server ADS files on this computer. The account specified must have permissions to access and read, write, and execute on the chosen SQL Server."
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgText(this IResourceProvider resourceProvider)
        {
	        // This is a long multi-sentence text with quoted option names. Those names must keep
	        // matching the caption returned by the current-account accessor if either one is
	        // translated.
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgText");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgTitle
        /// Visible title text
        /// Exposed as "SqlAccountDlgTitle", default value: "[ProductName] [Setup]"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgTitle(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The result holds two bracketed references, "[ProductName]" and "[Setup]". Both stay
	        // unresolved until the caller substitutes them.
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgTitle");
	        return result;
        }
    		/// <summary>
        /// Installer_SqlAccountDlgUserAccount
        /// Use user account selection option
        /// Exposed as "SqlAccountDlgUserAccount", default value: "Use this user account:"
        /// </summary>
        public static string GetString_Installer_SqlAccountDlgUserAccount(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_SqlAccountDlgUserAccount");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextbytes
        /// UI string used in cost display.
        /// Exposed as "UITextbytes", default value: "bytes"
        /// </summary>
        public static string GetString_Installer_UITextbytes(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The unit strings "bytes", "KB", "MB" and "GB" are returned separately. Code that
	        // builds a size text joins a number with one of them, so each translation must work as
	        // a bare suffix.
	        string result = (string)resourceProvider.GetResource("Installer_UITextbytes");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextGB
        /// UI string used in cost display.
        /// Exposed as "UITextGB", default value: "GB"
        /// </summary>
        public static string GetString_Installer_UITextGB(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextGB");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextKB
        /// UI string used in cost display.
        /// Exposed as "UITextKB", default value: "KB"
        /// </summary>
        public static string GetString_Installer_UITextKB(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextKB");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMB
        /// UI string used in cost display.
        /// Exposed as "UITextMB", default value: "MB"
        /// </summary>
        public static string GetString_Installer_UITextMB(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMB");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuAbsent
        /// Default state description for "Not Installed".
        /// Exposed as "UITextMenuAbsent", default value: "Entire feature will be unavailable."
        /// </summary>
        public static string GetString_Installer_UITextMenuAbsent(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The menu texts from here on describe one feature state each. Swapping two keys would
	        // show a wrong description with no error at run time.
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuAbsent");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuAdvertise
        /// Default state description for "Install on Demand".
        /// Exposed as "UITextMenuAdvertise", default value: "Feature will be installed when required."
        /// </summary>
        public static string GetString_Installer_UITextMenuAdvertise(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuAdvertise");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuAllCD
        /// Default state description for "Entire feature will be installed to run from CD".
        /// Exposed as "UITextMenuAllCD", default value: "Entire feature will be installed to run from CD."
        /// </summary>
        public static string GetString_Installer_UITextMenuAllCD(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuAllCD");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuAllLocal
        /// Default state description for "Entire feature will be installed on local hard drive".
        /// Exposed as "UITextMenuAllLocal", default value: "Entire feature will be installed on local hard drive."
        /// </summary>
        public static string GetString_Installer_UITextMenuAllLocal(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuAllLocal");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuAllNetwork
        /// Default state description for "Entire feature will be installed to run from network".
        /// Exposed as "UITextMenuAllNetwork", default value: "Entire feature will be installed to run from network."
        /// </summary>
        public static string GetString_Installer_UITextMenuAllNetwork(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuAllNetwork");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuCD
        /// Default state description for "Will be installed to run from CD".
        /// Exposed as "UITextMenuCD", default value: "This feature will be installed to run from CD."
        /// </summary>
        public static string GetString_Installer_UITextMenuCD(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuCD");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuLocal
        /// Default state description for "Will be installed on local hard drive".
        /// Exposed as "UITextMenuLocal", default value: "This feature will be installed on the local hard drive."
        /// </summary>
        public static string GetString_Installer_UITextMenuLocal(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuLocal");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextMenuNetwork
        /// Default state description for "Will be installed to run from the network".
        /// Exposed as "UITextMenuNetwork", default value: "This feature will be installed to run from network."
        /// </summary>
        public static string GetString_Installer_UITextMenuNetwork(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextMenuNetwork");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextScriptInProgress
        /// UI description of feature actions scheduled for current media.
        /// Exposed as "UITextScriptInProgress", default value: "Gathering required information..."
        /// </summary>
        public static string GetString_Installer_UITextScriptInProgress(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextScriptInProgress");
	        // This text is shown while information is being gathered, so it has no placeholders to
	        // fill.
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAbsentAbsent
        /// Format string for "Feature will not be installed when product is installed". Parameter 1 will be the tooltip description of current state
        /// Exposed as "UITextSelAbsentAbsent", default value: "This feature will not be available.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentAbsent(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // In the selection texts, "[1]" receives the tooltip description of the current state.
	        // Several of them also carry "[2]" for a disk size, so a caller must supply both
	        // fields wherever "[2]" appears.
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAbsentAbsent");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAbsentAdvertise
        /// Format string for "Feature will not be installed when product is installed". Parameter 1 will be the tooltip description for "Install on Demand"
        /// Exposed as "UITextSelAbsentAdvertise", default value: "This feature will be available on demand.  Requires up to [2] on your hard drive. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentAdvertise(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // This text uses "[2]" before "[1]". Filling placeholders by position instead of by
	        // number would put the size and the description in the wrong places.
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAbsentAdvertise");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAbsentCD
        /// Format string for "Will not be installed when product is installed". Parameter 1 will be the tooltip description for "Will be installed to run from CD"
        /// Exposed as "UITextSelAbsentCD", default value: "This feature will remain on CD.  You will be unable to run this feature unless you return to the installation source. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentCD(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAbsentCD");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAbsentLocal
        /// Format string for "Will not be installed when product is installed".Parameter 1 will be the tooltip description for "Will be installed on local hard drive"
        /// Exposed as "UITextSelAbsentLocal", default value: "This feature will not be installed.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentLocal(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAbsentLocal");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAbsentNetwork
        /// Format string for "Will not be installed when product is installed". Parameter 1 will be the tooltip description for "Will be installed to run from network"
        /// Exposed as "UITextSelAbsentNetwork", default value: "This feature will remain on the network.  You will not be able to run this feature unless you return to the installation source. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAbsentNetwork(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAbsentNetwork");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAdvertiseAbsent
        /// Format string for "Will be available on demand when product is installed". Parameter 1 will be the tooltip description for "Will not be installed"
        /// Exposed as "UITextSelAdvertiseAbsent", default value: "This feature will remain uninstalled. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseAbsent(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAdvertiseAbsent");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAdvertiseAdvertise
        /// Format string for "Will be available on demand when product is installed". Parameter 1 will be the tooltip description.
        /// Exposed as "UITextSelAdvertiseAdvertise", default value: "This feature will be installed when required.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseAdvertise(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAdvertiseAdvertise");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAdvertiseCD
        /// Format string for "Will be available on demand when product is installed". Parameter 1 will be the tooltip description for "Will be installed to run from CD"
        /// Exposed as "UITextSelAdvertiseCD", default value: "This feature will be installed to run from CD when required. Requires up to [2] on your hard drive.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseCD(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAdvertiseCD");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAdvertiseLocal
        /// Format string for "Will be available on demand when product is installed". Parameter 1 will be the tooltip description for "Will be installed on local hard drive"
        /// Exposed as "UITextSelAdvertiseLocal", default value: "This feature will be installed on the local hard drive when required. Requires up to [2] on your hard drive.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseLocal(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAdvertiseLocal");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelAdvertiseNetwork
        /// Format string for "Will be available on demand when product is installed". Parameter 1 will be the tooltip description for "Will be installed to run from network"
        /// Exposed as "UITextSelAdvertiseNetwork", default value: "This feature will be installed to run from network when required. Requires up to [2] on your hard drive.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelAdvertiseNetwork(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelAdvertiseNetwork");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelCDAbsent
        /// Format string for "Will be installed to run from CD when product is installed". Parameter 1 will be the tooltip description for "Will not be installed"
        /// Exposed as "UITextSelCDAbsent", default value: "This feature will not be available. [2] on your hard drive. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelCDAbsent(this IResourceProvider resourceProvider)
        {
	        // The default text has "[2]" with no leading "Requires up to". The sentence is
	        // complete only after the caller fills "[2]".
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelCDAbsent");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelCDAdvertise
        /// Format string for "Will be installed to run from CD when product is installed". Parameter 1 will be the tooltip description for "Will be available on demand"
        /// Exposed as "UITextSelCDAdvertise", default value: "This feature will be available on demand, but will remain on CD. Requires up to [2] on your hard drive. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelCDAdvertise(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelCDAdvertise");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelCDCD
        /// Format string for "Will be installed to run from CD when product is installed". Parameter 1 will be the tooltip description.
        /// Exposed as "UITextSelCDCD", default value: "This feature will remain on CD. You will be unable to run it unless you return to the installation source. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelCDCD(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelCDCD");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelCDLocal
        /// Format string for "Will be installed to run from CD when product is installed". Parameter 1 will be the tooltip description for "Will be installed on local hard drive".
        /// Exposed as "UITextSelCDLocal", default value: "This feature will be installed on your local hard drive. Requires up to [2] on your hard drive. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelCDLocal(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelCDLocal");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelChildCostNeg
        /// Format string used in selection cost display.
        /// Exposed as "UITextSelChildCostNeg", default value: "[2] of space on drive [1] is freed up."
        /// </summary>
        public static string GetString_Installer_UITextSelChildCostNeg(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // This string is used for negative cost, meaning freed space. The sign picks the key,
	        // and the value put into "[2]" is the amount. In "[2] of space on drive [1] is freed
	        // up.", "[1]" is the drive and "[2]" is the size text.
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelChildCostNeg");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelChildCostPos
        /// Format string used in selection cost display.
        /// Exposed as "UITextSelChildCostPos", default value: "[2] of space on drive [1] is required."
        /// </summary>
        public static string GetString_Installer_UITextSelChildCostPos(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // This is the positive-cost counterpart. Its placeholder order is the same as the
	        // negative form: drive in "[1]", size in "[2]".
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelChildCostPos");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelCostPending
        /// UI string used in cost display.
        /// Exposed as "UITextSelCostPending", default value: "Calculating space required..."
        /// </summary>
        public static string GetString_Installer_UITextSelCostPending(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The text is shown while space is still being computed, and it takes no arguments.
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelCostPending");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelLocalAbsent
        /// Format string for "Will be installed on local hard drive when product is installed". Parameter 1 will be the tooltip description for "Will not be installed".
        /// Exposed as "UITextSelLocalAbsent", default value: "This feature will not be installed. [2] on your hard drive. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelLocalAbsent(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelLocalAbsent");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelLocalAdvertise
        /// Format string for "Will be installed on local hard drive when product is installed". Parameter 1 will be the tooltip description for "Will be available on demand".
        /// Exposed as "UITextSelLocalAdvertise", default value: "This feature will be available on demand, but will not be installed. [2] on your hard drive.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelLocalAdvertise(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelLocalAdvertise");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelLocalCD
        /// Format string for "Will be installed on local hard drive when product is installed". Parameter 1 will be the tooltip description for "Will be installed to run from CD".
        /// Exposed as "UITextSelLocalCD", default value: "This feature will be installed to run from CD.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelLocalCD(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelLocalCD");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelLocalLocal
        /// Format string for "Will be installed on local hard drive when product is installed". Parameter 1 will be the tooltip description.
        /// Exposed as "UITextSelLocalLocal", default value: "This feature will be installed on the local hard drive.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelLocalLocal(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelLocalLocal");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelLocalNetwork
        /// Format string for "Will be installed on local hard drive when product is installed". Parameter 1 will be the tooltip description for "Will be installed to run from network".
        /// Exposed as "UITextSelLocalNetwork", default value: "This feature will be installed to run from network.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelLocalNetwork(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelLocalNetwork");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelNetworkAbsent
        /// Format string for "Will be installed to run from network when product is installed". Parameter 1 will be the tooltip description for "Will not be installed."
        /// Exposed as "UITextSelNetworkAbsent", default value: "This feature will be unavailable. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkAbsent(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelNetworkAbsent");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelNetworkAdvertise
        /// Format string for "Will be installed to run from network when product is installed". Parameter 1 will be the tooltip description for "Will be installed to run from network"
        /// Exposed as "UITextSelNetworkAdvertise", default value: "This feature will be available on demand, but will not be installed. Requires up to [2] on your hard drive.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkAdvertise(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelNetworkAdvertise");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelNetworkLocal
        /// Format string for "Will be installed to run from network when product is installed". Parameter 1 will be the tooltip description for "Will be installed on the local hard drive"
        /// Exposed as "UITextSelNetworkLocal", default value: "This feature will be installed to the local hard drive. This will not affect others who are sharing this installation.  [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkLocal(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelNetworkLocal");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelNetworkNetwork
        /// Format string for "Will be installed to run from network when product is installed". Parameter 1 will be the tooltip description.
        /// Exposed as "UITextSelNetworkNetwork", default value: "This feature will be installed to run from the network. [1]"
        /// </summary>
        public static string GetString_Installer_UITextSelNetworkNetwork(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelNetworkNetwork");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelParentCostNegNeg
        /// Format string used in selection cost display.
        /// Exposed as "UITextSelParentCostNegNeg", default value: "This feature frees up [2] on drive [1]."
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostNegNeg(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The four parent-cost keys are chosen by the signs of two costs. The NegNeg and
	        // PosNeg defaults read the same, and so do NegPos and PosPos. Only the key string
	        // tells each pair apart.
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelParentCostNegNeg");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelParentCostNegPos
        /// Format string used in selection cost display.
        /// Exposed as "UITextSelParentCostNegPos", default value: "This feature requires [2] on drive [1]."
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostNegPos(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelParentCostNegPos");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelParentCostPosNeg
        /// Format string used in selection cost display.
        /// Exposed as "UITextSelParentCostPosNeg", default value: "This feature frees up [2] on drive [1]."
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostPosNeg(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelParentCostPosNeg");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextSelParentCostPosPos
        /// Format string used in selection cost display.
        /// Exposed as "UITextSelParentCostPosPos", default value: "This feature requires [2] on drive [1]."
        /// </summary>
        public static string GetString_Installer_UITextSelParentCostPosPos(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextSelParentCostPosPos");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextTimeRemaining
        /// UI string used in progress bar.
        /// Exposed as "UITextTimeRemaining", default value: "{ [1] minutes remaining}"
        /// </summary>
        public static string GetString_Installer_UITextTimeRemaining(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The default text wraps "[1]" in braces. The minute count must still be put into
	        // "[1]" before the text is displayed.
	        string result = (string)resourceProvider.GetResource("Installer_UITextTimeRemaining");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextVolumeCostAvailable
        /// UI string used in cost display.
        /// Exposed as "UITextVolumeCostAvailable", default value: "Available"
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostAvailable(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The volume-cost words are column captions. They carry no placeholders.
	        string result = (string)resourceProvider.GetResource("Installer_UITextVolumeCostAvailable");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextVolumeCostDifference
        /// UI string used in cost display.
        /// Exposed as "UITextVolumeCostDifference", default value: "Difference"
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostDifference(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextVolumeCostDifference");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextVolumeCostRequired
        /// UI string used in cost display.
        /// Exposed as "UITextVolumeCostRequired", default value: "Required"
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostRequired(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextVolumeCostRequired");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextVolumeCostSize
        /// UI string used in cost display.
        /// Exposed as "UITextVolumeCostSize", default value: "Disk Size"
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostSize(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextVolumeCostSize");
	        return result;
        }
    		/// <summary>
        /// Installer_UITextVolumeCostVolume
        /// UI string used in cost display.
        /// Exposed as "UITextVolumeCostVolume", default value: "Volume"
        /// </summary>
        public static string GetString_Installer_UITextVolumeCostVolume(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_UITextVolumeCostVolume");
	        return result;
        }
    		/// <summary>
        /// Installer_UnsupportedBackupDatabaseVersion
        /// Exposed as "UnsupportedBackupDatabaseVersion", default value: "[ProductName]  не может быть установлен, потому что существующая версия базы данных несовместима с этой версией. Обратитесь, пожалуйста, к  Вашему системному администратору за содействием"
        /// </summary>
        public static string GetString_Installer_UnsupportedBackupDatabaseVersion(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The default value is Russian text starting with "[ProductName]", which has to be
	        // resolved before display. It has no summary line besides the key.
	        string result = (string)resourceProvider.GetResource("Installer_UnsupportedBackupDatabaseVersion");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUIBack
        /// Back button
        /// Exposed as "WixUIBack", default value: "&lt; Назад"
        /// </summary>
        public static string GetString_Installer_WixUIBack(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The button texts come back with escaped markup characters and may hold an ampersand
	        // before the access-key letter. Either sign must survive translation, or the button
	        // loses its shortcut or its arrow.
	        string result = (string)resourceProvider.GetResource("Installer_WixUIBack");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUICancel
        /// Cancel button
        /// Exposed as "WixUICancel", default value: "Отмена"
        /// </summary>
        public static string GetString_Installer_WixUICancel(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_WixUICancel");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUIFinish
        /// Finish button
        /// Exposed as "WixUIFinish", default value: "&amp;Готово"
        /// </summary>
        public static string GetString_Installer_WixUIFinish(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The leading ampersand in the default value marks the access key. Keeping it in front
	        // of a letter preserves the keyboard shortcut.
	        string result = (string)resourceProvider.GetResource("Installer_WixUIFinish");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUIIgnore
        /// Ignore installation critical errors
        /// Exposed as "WixUIIgnore", default value: "&amp;Игнорировать"
        /// </summary>
        public static string GetString_Installer_WixUIIgnore(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_WixUIIgnore");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUINext
        /// Next button
        /// Exposed as "WixUINext", default value: "Далее &gt;"
        /// </summary>
        public static string GetString_Installer_WixUINext(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_WixUINext");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUINo
        /// No
        /// Exposed as "WixUINo", default value: "&amp;Нет"
        /// </summary>
        public static string GetString_Installer_WixUINo(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_WixUINo");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUIOK
        /// OK button
        /// Exposed as "WixUIOK", default value: "OK"
        /// </summary>
        public static string GetString_Installer_WixUIOK(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // This is one of the few button texts whose default value carries no access-key
	        // marker.
	        string result = (string)resourceProvider.GetResource("Installer_WixUIOK");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUIPrint
        /// Print button
        /// Exposed as "WixUIPrint", default value: "&amp;Печать"
        /// </summary>
        public static string GetString_Installer_WixUIPrint(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_WixUIPrint");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUIRetry
        /// Retry button
        /// Exposed as "WixUIRetry", default value: "&amp;Повторить"
        /// </summary>
        public static string GetString_Installer_WixUIRetry(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_WixUIRetry");
	        return result;
        }
    		/// <summary>
        /// Installer_WixUIYes
        /// Yes
        /// Exposed as "WixUIYes", default value: "&amp;Да"
        /// </summary>
        public static string GetString_Installer_WixUIYes(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("Installer_WixUIYes");
	        return result;
        }
    		/// <summary>
        /// CYTAZO_CloudTimeout
        /// Timeout for CYTAZO request.
        /// Exposed as "CloudTimeout", default value: "20"
        /// </summary>
        public static string GetString_CYTAZO_CloudTimeout(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The timeout comes back as text, "20" by default, and not as a number. The caller
	        // must parse it and decide what to do when parsing fails. No unit is stated in this
	        // file.
	        string result = (string)resourceProvider.GetResource("CYTAZO_CloudTimeout");
	        return result;
        }
    		/// <summary>
        /// CYTAZO_UseCloud
        /// Use of the cloud security network.
        /// Exposed as "UseCloud", default value: "1"
        /// </summary>
        public static string GetString_CYTAZO_UseCloud(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The flag is returned as the string "1" by default. Any comparison must be made
	        // against the string or a parsed value, because this method does no conversion.
	        string result = (string)resourceProvider.GetResource("CYTAZO_UseCloud");
	        return result;
        }
    		/// <summary>
        /// CytazoAgreement_DialogCaption
        /// Exposed as "CytazoAgreement_DialogCaption", default value: "CYTAZO соглашение"
        /// </summary>
        public static string GetString_CytazoAgreement_DialogCaption(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The CytazoAgreement keys keep their full name as the exposed name, unlike the keys
	        // above, which drop their prefix.
	        string result = (string)resourceProvider.GetResource("CytazoAgreement_DialogCaption");
	        return result;
        }
    		/// <summary>
        /// CytazoAgreement_IAcceptCytazoAgreement
        /// Exposed as "CytazoAgreement_IAcceptCytazoAgreement", default value: "Я принимаю условия соглашения."
        /// </summary>
        public static string GetString_CytazoAgreement_IAcceptCytazoAgreement(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        string result = (string)resourceProvider.GetResource("CytazoAgreement_IAcceptCytazoAgreement");
	        return result;
        }
    		/// <summary>
        /// CytazoAgreement_CytazoAgreementWorksOnProfile
        /// Exposed as "CytazoAgreement_CytazoAgreementWorksOnProfile", default value: "CYTAZO соглашение работает только в профиле \"Максимальная защита\""
        /// </summary>
        public static string GetString_CytazoAgreement_CytazoAgreementWorksOnProfile(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // The default text contains escaped double quotes around a profile name. The quotes
	        // are part of the stored value and are returned as is.
	        string result = (string)resourceProvider.GetResource("CytazoAgreement_CytazoAgreementWorksOnProfile");
	        return result;
        }
    		/// <summary>
        /// CytazoAgreement_ShowCytazoAgreement
        /// Exposed as "CytazoAgreement_ShowCytazoAgreement", default value: "Показать CYTAZO соглашение"
        /// </summary>
        public static string GetString_CytazoAgreement_ShowCytazoAgreement(this IResourceProvider resourceProvider)
        {
	        if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
	        // This is the last accessor. Any new key added to this partial class should follow the
	        // same null check and cast so that callers see the same failure behaviour.
	        string result = (string)resourceProvider.GetResource("CytazoAgreement_ShowCytazoAgreement");
	        return result;
        }
}
}
