/*
 * Extension methods on IResourceProvider that each read one named string resource, checking the
 * provider for null first and casting GetResource's result to string. Most return the stored text
 * as is, including entries whose names end in Template, so any placeholders in those are left for
 * the caller. GetString_Backup_ObjectSentToAnalysis is the one method that takes arguments: it
 * fills three ##name## placeholders in its template by plain text replacement. The methods share
 * no state and can be called in any order.
 */
using System;

using BrandResources.Properties;

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// This class and EnterpriseResourcesBrandResourceProviderHelper sit in the same namespace, so
	/// importing it brings both sets of extensions into scope; two methods with the same name and
	/// parameters in the two classes would make calls ambiguous and fail to compile.
	/// </summary>
	public static class ResourcesBrandResourceProviderHelper
	{
#region Extensions

        /// <summary>
        /// Returns the subject template exactly as stored; unlike
        /// GetString_Backup_ObjectSentToAnalysis it performs no substitution, so whatever
        /// placeholders the text holds are still present in the result.
        /// </summary>
        public static string GetString_Antivirus_Notification_RecepientNotificationSubjectTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                // The check runs before GetResource, so a null provider surfaces as
                // ArgumentNullException rather than as a NullReferenceException from the lookup.
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Antivirus_Notification_RecepientNotificationSubjectTemplate");
            
            return operationResult;
        }

        /// <summary>
        /// Sender and recipient subjects live under separate keys, so the two texts can differ and
        /// each must be requested through its own method.
        /// </summary>
        public static string GetString_Antivirus_Notification_SenderNotificationSubjectTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Antivirus_Notification_SenderNotificationSubjectTemplate");
            
            return operationResult;
        }

        /// <summary>
        /// Only method in this class that post-processes its resource; the three string arguments
        /// are written into the template rather than returned alongside it.
        /// </summary>
        public static string GetString_Backup_ObjectSentToAnalysis(this IResourceProvider resourceProvider, string recipient, string sender, string subject)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Unlike the other methods, a null resource is not returned here: the Replace on the
            // next line throws NullReferenceException instead.
            var operationResult = (string)resourceProvider.GetResource("Backup_ObjectSentToAnalysis");
            // Replacement is ordinal and case-sensitive, and a null argument removes its
            // placeholder. Example: template "To ##recipient## from ##sender##: ##subject##" with
            // recipient "a", sender "b", subject "c" gives "To a from b: c". Because the steps run
            // in sequence, a recipient value containing "##sender##" is itself replaced by the
            // sender in the next step.
            operationResult = operationResult.Replace("##recipient##", recipient);
            operationResult = operationResult.Replace("##sender##", sender);
            // Subject is substituted last, so text inside it is never scanned for further
            // placeholders; if the template lacks one of the three placeholders, that argument is
            // silently unused.
            operationResult = operationResult.Replace("##subject##", subject);
            
            return operationResult;
        }

        public static string GetString_Bootstrapper_ManagementConsoleForProduct(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Bootstrapper_ManagementConsoleForProduct");
            
            return operationResult;
        }

        public static string GetString_Installer_AdministrationGuideShortcut(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_AdministrationGuideShortcut");
            
            return operationResult;
        }

        /// <summary>
        /// The four Installer_Arp methods read separate keys and return their values unchanged;
        /// nothing here checks that a link or telephone value has any particular form.
        /// </summary>
        public static string GetString_Installer_ArpHelpLink(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ArpHelpLink");
            
            return operationResult;
        }

        public static string GetString_Installer_ArpHelpTelephone(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ArpHelpTelephone");
            
            return operationResult;
        }

        public static string GetString_Installer_ArpUrlInfoAbout(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ArpUrlInfoAbout");
            
            return operationResult;
        }

        /// <summary>
        /// Installer_ArpUrlInfoAbout and Installer_ArpUrlUpdateInfo are independent entries, so one
        /// can be changed in the resources without affecting the other.
        /// </summary>
        public static string GetString_Installer_ArpUrlUpdateInfo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ArpUrlUpdateInfo");
            
            return operationResult;
        }

        /// <summary>
        /// Installer_Comments and Installer_CumulativePatchComments are distinct keys, so changing
        /// one entry leaves the other untouched.
        /// </summary>
        public static string GetString_Installer_Comments(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_Comments");
            
            return operationResult;
        }

        public static string GetString_Installer_CumulativePatchComments(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_CumulativePatchComments");
            
            return operationResult;
        }

        public static string GetString_Installer_CumulativePatchDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_CumulativePatchDescription");
            
            return operationResult;
        }

        /// <summary>
        /// The three Installer_CumulativePatch methods read Comments, Description and DisplayName
        /// as independent entries; none is derived from another.
        /// </summary>
        public static string GetString_Installer_CumulativePatchDisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_CumulativePatchDisplayName");
            
            return operationResult;
        }

        /// <summary>
        /// Manufacturer text is kept under two keys, Installer_ManufacturerForAdminConsole and
        /// Installer_ManufacturerForARP; each method reads only its own, so the two values can
        /// differ.
        /// </summary>
        public static string GetString_Installer_ManufacturerForAdminConsole(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ManufacturerForAdminConsole");
            
            return operationResult;
        }

        public static string GetString_Installer_ManufacturerForARP(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ManufacturerForARP");
            
            return operationResult;
        }

        public static string GetString_Installer_MmcConsoleDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_MmcConsoleDescription");
            
            return operationResult;
        }

        public static string GetString_Installer_MmcConsoleName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_MmcConsoleName");
            
            return operationResult;
        }

        /// <summary>
        /// PreviousProductVersionFound and PreviousVersionProductInstalled differ only in word
        /// order but read different entries; a call to the wrong one compiles and returns the other
        /// text.
        /// </summary>
        public static string GetString_Installer_PreviousProductVersionFound(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_PreviousProductVersionFound");
            
            return operationResult;
        }

        public static string GetString_Installer_PreviousVersionProductInstalled(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_PreviousVersionProductInstalled");
            
            return operationResult;
        }

        /// <summary>
        /// Installer_ProductName, Installer_ProductNameFirstLine and Report_ProductNameFirstLine
        /// are three separate keys; the installer and report variants are not shared even where
        /// their suffixes match.
        /// </summary>
        public static string GetString_Installer_ProductName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ProductName");
            
            return operationResult;
        }

        public static string GetString_Installer_ProductNameFirstLine(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ProductNameFirstLine");
            
            return operationResult;
        }

        /// <summary>
        /// The dialog text is returned whole; any line breaks or formatting in it come from the
        /// resource itself.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgText(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Installer_ServiceAccountDlgText");
            
            return operationResult;
        }

        /// <summary>
        /// Both PostInstallationWizard error methods return a fixed text; nothing about the actual
        /// error is appended here.
        /// </summary>
        public static string GetString_PostInstallationWizard_LoadErrorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("PostInstallationWizard_LoadErrorMessage");
            
            return operationResult;
        }

        public static string GetString_PostInstallationWizard_NotificationSettingsDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("PostInstallationWizard_NotificationSettingsDescription");
            
            return operationResult;
        }

        public static string GetString_PostInstallationWizard_SaveErrorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("PostInstallationWizard_SaveErrorMessage");
            
            return operationResult;
        }

        /// <summary>
        /// Body and subject templates for reports come back unfilled, with any placeholders intact,
        /// leaving substitution to the caller.
        /// </summary>
        public static string GetString_Report_EmailBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Report_EmailBodyTemplate");
            
            return operationResult;
        }

        public static string GetString_Report_EmailSubjectTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Report_EmailSubjectTemplate");
            
            return operationResult;
        }

        public static string GetString_Report_ProductNameFirstLine(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Report_ProductNameFirstLine");
            
            return operationResult;
        }

        /// <summary>
        /// Report_ProductNameSecondLine has no installer counterpart in this class; only the first
        /// line exists under both the Installer_ and Report_ prefixes.
        /// </summary>
        public static string GetString_Report_ProductNameSecondLine(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Report_ProductNameSecondLine");
            
            return operationResult;
        }

        /// <summary>
        /// The watchdog test message body and subject are read by two separate calls, each going to
        /// the provider on its own, and both are returned as stored.
        /// </summary>
        public static string GetString_Service_Watchdog_EmailSendingTestMessageBody(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Service_Watchdog_EmailSendingTestMessageBody");
            
            return operationResult;
        }

        public static string GetString_Service_Watchdog_EmailSendingTestMessageSubject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // As in every method here, an entry whose value is not a string makes this cast throw
            // InvalidCastException rather than return null.
            var operationResult = (string)resourceProvider.GetResource("Service_Watchdog_EmailSendingTestMessageSubject");
            
            return operationResult;
        }

#endregion
	}
}
