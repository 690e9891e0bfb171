using System;

namespace Enterprise.Common.Localizing
{

    /// <summary>
    /// Contains extension-methods that simplify the work with the resource strings from code using
    /// extension-methods.
    /// </summary>
    public static partial class ResourcesStringsResourceProviderHelper
    {

        /// <summary>
        /// Retrieves the "Logging_Component_AntivirusMailboxAgent" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_AntivirusMailboxAgent(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_AntivirusMailboxAgent method.

            // An extension method can be invoked on a null reference. This check turns such a call
            // into ArgumentNullException before GetResource is reached.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly. The cast throws InvalidCastException
            // if the stored value is not a string, and a null value passes through as null.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_AntivirusMailboxAgent");
            // Nothing is cached. Each call asks the provider again, so the text always follows
            // what the provider returns at that moment.
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_AntivirusScanner" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_AntivirusScanner(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_AntivirusScanner method.

            // Rejects a null provider before any lookup is attempted.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Looked up by exact key on every call. A null result is returned to the caller as
            // null.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_AntivirusScanner");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_AntivirusTransportAgent" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_AntivirusTransportAgent(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_AntivirusTransportAgent method.

            // A null receiver fails here with ArgumentNullException rather than inside the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast requires the stored value to be a string, and a null value is passed on
            // unchanged.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_AntivirusTransportAgent");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_Backup" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_Backup(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_Backup method.

            // Guards the lookup below against a null provider.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly, or the provider decides what comes
            // back.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_Backup");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_Configuration" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_Configuration(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_Configuration method.

            // A null provider stops the call before the key is used.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored, and a null value reaches the caller as null.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_Configuration");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_Kernel" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_Kernel(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_Kernel method.

            // Rejects a null provider, so the lookup below always has a receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A fresh lookup on every call. A non-string value throws InvalidCastException at the
            // cast.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_Kernel");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_Licensing" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_Licensing(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_Licensing method.

            // Without this check, a null provider would surface as NullReferenceException in the
            // lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and the text is returned with no substitution.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_Licensing");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_Notifications" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_Notifications(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_Notifications method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A null value from the provider passes through, so callers that concatenate it see an
            // empty segment.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_Notifications");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_ObjectStore" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_ObjectStore(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_ObjectStore method.

            // Stops a null receiver before GetResource is called.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast throws if the stored value is not a string, and there is no fallback text.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_ObjectStore");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_Reports" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_Reports(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_Reports method.

            // A null provider fails here with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Nothing is cached, so each call repeats the lookup.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_Reports");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_Component_Updater" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_Component_Updater(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_Component_Updater method.

            // Guards against a null provider before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly, and the value is returned unchanged.
            var resourceValue = (string)resourceProvider.GetResource("Logging_Component_Updater");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Logging_EmailTraceListener_MessageSubject" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Logging_EmailTraceListener_MessageSubject(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Logging_EmailTraceListener_MessageSubject method.

            // Rejects a null provider before the subject text is read.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The subject text is returned as stored. Any slots in it are not filled here, because
            // the helper takes no values.
            var resourceValue = (string)resourceProvider.GetResource("Logging_EmailTraceListener_MessageSubject");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "mail" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_mail(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_mail method.

            // A null provider is rejected before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key is the lowercase text "mail". Lookup case sensitivity is up to the provider,
            // so the key is kept exactly as written.
            var resourceValue = (string)resourceProvider.GetResource("mail");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Mailer_BadExchangeWebServiceAddress" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Mailer_BadExchangeWebServiceAddress(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Mailer_BadExchangeWebServiceAddress method.

            // Stops a null receiver before GetResource.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged. A null value comes back as null.
            var resourceValue = (string)resourceProvider.GetResource("Mailer_BadExchangeWebServiceAddress");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Mailer_BadUserName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Mailer_BadUserName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Mailer_BadUserName method.

            // A null provider fails here, not inside the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast throws InvalidCastException if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("Mailer_BadUserName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Mailer_EmailSenderQueueIsOverflown" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Mailer_EmailSenderQueueIsOverflown(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Mailer_EmailSenderQueueIsOverflown method.

            // Rejects a null provider up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and there is no fallback if the provider returns null.
            var resourceValue = (string)resourceProvider.GetResource("Mailer_EmailSenderQueueIsOverflown");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam method.

            // A null provider is rejected before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The message is returned as stored. Error details are not inserted here, because the
            // helper takes no values.
            var resourceValue = (string)resourceProvider.GetResource("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus method.

            // Guards the lookup below against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The message is returned as stored, with no substitution and no caching.
            var resourceValue = (string)resourceProvider.GetResource("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "ModuleDiagnostics_ScanningTestMessageForSpamTimedOut" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_ModuleDiagnostics_ScanningTestMessageForSpamTimedOut(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_ModuleDiagnostics_ScanningTestMessageForSpamTimedOut method.

            // A null provider stops the call here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast requires a string value, and null passes through unchanged.
            var resourceValue = (string)resourceProvider.GetResource("ModuleDiagnostics_ScanningTestMessageForSpamTimedOut");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves and formats the "ModuleDiagnostics_TransportAgentIsAbsent" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_ModuleDiagnostics_TransportAgentIsAbsent(this Enterprise.Common.Localizing.IResourceProvider resourceProvider, string transportAgentId)
        {

            #region Implementation of the GetString_ModuleDiagnostics_TransportAgentIsAbsent method.

            // An extension method can be called on a null receiver. This check makes such a call
            // fail with ArgumentNullException before any lookup, not with NullReferenceException
            // inside GetResource.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The raw text is read before substitution. If the provider yields null here, the
            // Replace call below throws NullReferenceException rather than returning null.
            var resourceValue = (string)resourceProvider.GetResource("ModuleDiagnostics_TransportAgentIsAbsent");

            // Every occurrence of the ##transportAgentId## token is replaced, matched
            // case-sensitively and ordinally. For a stored text "Agent ##transportAgentId## is
            // absent" and the id "AV1", the result is "Agent AV1 is absent". A text without the
            // token comes back unchanged, and a null id removes the token and inserts nothing.
            resourceValue = resourceValue.Replace("##transportAgentId##", transportAgentId);
            // The id is inserted verbatim. Inserted text is not scanned again, so an id that
            // itself contains the token stays as it is.
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves and formats the "ModuleDiagnostics_TransportAgentIsDisabled" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_ModuleDiagnostics_TransportAgentIsDisabled(this Enterprise.Common.Localizing.IResourceProvider resourceProvider, string transportAgentId)
        {

            #region Implementation of the GetString_ModuleDiagnostics_TransportAgentIsDisabled method.

            // A null provider is rejected here, before the key is looked up or any substitution is
            // tried.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A null value from the provider makes the Replace below throw NullReferenceException,
            // so this helper never returns null.
            var resourceValue = (string)resourceProvider.GetResource("ModuleDiagnostics_TransportAgentIsDisabled");

            // Same substitution as the absent-agent text, with its own key. An id "AV1" turns
            // "Agent ##transportAgentId## is disabled" into "Agent AV1 is disabled", and a null id
            // removes the token.
            resourceValue = resourceValue.Replace("##transportAgentId##", transportAgentId);
            // The id is inserted verbatim. Inserted text is not scanned again for tokens.
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PatchBootstrapper_ConfirmPatchInstallation" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PatchBootstrapper_ConfirmPatchInstallation(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PatchBootstrapper_ConfirmPatchInstallation method.

            // Rejects a null provider before the confirmation text is read.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged. A null value reaches the caller as null.
            var resourceValue = (string)resourceProvider.GetResource("PatchBootstrapper_ConfirmPatchInstallation");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ActiveScanningThreadsByAntispamDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ActiveScanningThreadsByAntispamDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ActiveScanningThreadsByAntispamDescription method.

            // A null provider fails with ArgumentNullException before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Description text for this counter, looked up separately from its name below, so
            // translating one does not change the other.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ActiveScanningThreadsByAntispamDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ActiveScanningThreadsByAntispamName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ActiveScanningThreadsByAntispamName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ActiveScanningThreadsByAntispamName method.

            // Guards against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Name text for the counter, read from its own key. The cast throws if the stored
            // value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ActiveScanningThreadsByAntispamName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ActiveScanningThreadsByAntivirusDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ActiveScanningThreadsByAntivirusDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ActiveScanningThreadsByAntivirusDescription method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is looked up independently of the name helper below.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ActiveScanningThreadsByAntivirusDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ActiveScanningThreadsByAntivirusName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ActiveScanningThreadsByAntivirusName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ActiveScanningThreadsByAntivirusName method.

            // Stops a null provider before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and the value is returned unchanged.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ActiveScanningThreadsByAntivirusName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AntispamVerdictDescriptionTemplate" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AntispamVerdictDescriptionTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AntispamVerdictDescriptionTemplate method.

            // A null provider is rejected before the template is read.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // This helper takes no values, so any slots in the template are returned unfilled for
            // the caller to fill. A null value from the provider is passed on as null.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AntispamVerdictDescriptionTemplate");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AntispamVerdictNameTemplate" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AntispamVerdictNameTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AntispamVerdictNameTemplate method.

            // Guards the lookup against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The template comes back as stored, with no substitution. The cast throws
            // InvalidCastException if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AntispamVerdictNameTemplate");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AntivirusVerdictDescriptionTemplate" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AntivirusVerdictDescriptionTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AntivirusVerdictDescriptionTemplate method.

            // A null provider fails here with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The raw template is returned without filling any slots, because this helper has no
            // parameters besides the provider.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AntivirusVerdictDescriptionTemplate");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AntivirusVerdictNameTemplate" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AntivirusVerdictNameTemplate(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AntivirusVerdictNameTemplate method.

            // Rejects a null provider before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // No substitution happens here, so placeholders in the stored text reach the caller
            // unchanged.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AntivirusVerdictNameTemplate");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AverageScanningTimeByAntispamDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AverageScanningTimeByAntispamDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AverageScanningTimeByAntispamDescription method.

            // A null provider stops the call here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Description and name for this counter come from two keys, and each is read on every
            // call.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AverageScanningTimeByAntispamDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AverageScanningTimeByAntispamName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AverageScanningTimeByAntispamName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AverageScanningTimeByAntispamName method.

            // Guards against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast throws InvalidCastException if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AverageScanningTimeByAntispamName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AverageScanningTimeByAntivirusDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AverageScanningTimeByAntivirusDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AverageScanningTimeByAntivirusDescription method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Returned as stored, and a null value comes back as null.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AverageScanningTimeByAntivirusDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_AverageScanningTimeByAntivirusName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_AverageScanningTimeByAntivirusName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_AverageScanningTimeByAntivirusName method.

            // Stops a null provider before GetResource.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_AverageScanningTimeByAntivirusName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_BlacklistedScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_BlacklistedScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_BlacklistedScansByAntispam method.

            // A null provider fails with ArgumentNullException here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged, with no caching.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_BlacklistedScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_CanceledScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_CanceledScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_CanceledScansByAntivirus method.

            // Rejects a null receiver before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast requires a string value, and null is passed on.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_CanceledScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_CheckingIsNotColmpleteScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_CheckingIsNotColmpleteScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_CheckingIsNotColmpleteScansByAntispam method.

            // Guards the lookup below against a null provider.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key is used exactly as written here, and the lookup matches it character for
            // character against the resource entry.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_CheckingIsNotColmpleteScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_CleanScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_CleanScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_CleanScansByAntivirus method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored, and a null value reaches the caller.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_CleanScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_CorruptedScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_CorruptedScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_CorruptedScansByAntivirus method.

            // Stops a null receiver here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast throws InvalidCastException if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_CorruptedScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_DisinfectedScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_DisinfectedScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_DisinfectedScansByAntivirus method.

            // A null provider fails before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A fresh lookup on every call, with no fallback text.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_DisinfectedScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_EncryptedDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_EncryptedDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_EncryptedDescription method.

            // Rejects a null provider up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and the text is returned unchanged.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_EncryptedDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ErrorScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ErrorScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ErrorScansByAntispam method.

            // Guards against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored, and null passes through.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ErrorScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_FailureScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_FailureScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_FailureScansByAntivirus method.

            // A null provider is rejected before GetResource.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast requires a string, and there is no substitution.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_FailureScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_FormalScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_FormalScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_FormalScansByAntispam method.

            // Stops a null provider here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_FormalScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_InfectedScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_InfectedScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_InfectedScansByAntivirus method.

            // A null provider fails with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged, and a null value comes back as null.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_InfectedScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_LicenseViolationDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_LicenseViolationDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_LicenseViolationDescription method.

            // Rejects a null receiver before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is returned as stored, with no caching.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_LicenseViolationDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_MailboxAntivirusInterceptorDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_MailboxAntivirusInterceptorDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_MailboxAntivirusInterceptorDescription method.

            // Guards the lookup against a null provider.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is read from its own key, separate from the name helper below.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_MailboxAntivirusInterceptorDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_MailboxAntivirusInterceptorName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_MailboxAntivirusInterceptorName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_MailboxAntivirusInterceptorName method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Name text read from its own key. The cast throws if the stored value is not a
            // string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_MailboxAntivirusInterceptorName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_NonscannedScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_NonscannedScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_NonscannedScansByAntivirus method.

            // Stops a null receiver here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and null passes through unchanged.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_NonscannedScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_NotDetectedScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_NotDetectedScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_NotDetectedScansByAntispam method.

            // A null provider fails before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_NotDetectedScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_PasswordProtectedScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_PasswordProtectedScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_PasswordProtectedScansByAntivirus method.

            // Rejects a null provider up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast requires a string value, and there is no fallback.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_PasswordProtectedScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ProbableSpamScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ProbableSpamScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ProbableSpamScansByAntispam method.

            // Guards against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A fresh lookup on every call, and the text is returned unchanged.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ProbableSpamScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ScansPerSecondByAntispamDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ScansPerSecondByAntispamDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ScansPerSecondByAntispamDescription method.

            // A null provider is rejected before GetResource.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description comes from a key separate from the matching name.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ScansPerSecondByAntispamDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ScansPerSecondByAntispamName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ScansPerSecondByAntispamName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ScansPerSecondByAntispamName method.

            // Stops a null provider here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The name is returned as stored, and null passes through.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ScansPerSecondByAntispamName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ScansPerSecondByAntivirusDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ScansPerSecondByAntivirusDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ScansPerSecondByAntivirusDescription method.

            // A null provider fails with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is read independently of the name helper below.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ScansPerSecondByAntivirusDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_ScansPerSecondByAntivirusName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_ScansPerSecondByAntivirusName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_ScansPerSecondByAntivirusName method.

            // Rejects a null receiver before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_ScansPerSecondByAntivirusName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_SkippedScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_SkippedScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_SkippedScansByAntivirus method.

            // Guards the lookup against a null provider.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast throws InvalidCastException if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_SkippedScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_SpamScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_SpamScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_SpamScansByAntispam method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged, with no caching.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_SpamScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_SuspiciousScansByAntivirus" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_SuspiciousScansByAntivirus(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_SuspiciousScansByAntivirus method.

            // Stops a null receiver here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored, and a null value comes back as null.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_SuspiciousScansByAntivirus");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TimedOutScansByAntispamDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TimedOutScansByAntispamDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TimedOutScansByAntispamDescription method.

            // A null provider fails before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description comes from its own key, apart from the name below.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TimedOutScansByAntispamDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TimedOutScansByAntispamName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TimedOutScansByAntispamName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TimedOutScansByAntispamName method.

            // Rejects a null provider up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The name is returned as stored, and the cast requires a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TimedOutScansByAntispamName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TimedOutScansByAntivirusDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TimedOutScansByAntivirusDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TimedOutScansByAntivirusDescription method.

            // Guards against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is looked up separately from the matching name.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TimedOutScansByAntivirusDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TimedOutScansByAntivirusName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TimedOutScansByAntivirusName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TimedOutScansByAntivirusName method.

            // A null provider is rejected before GetResource.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and null passes through.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TimedOutScansByAntivirusName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TotalScannedByAntispamDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TotalScannedByAntispamDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TotalScannedByAntispamDescription method.

            // Stops a null provider here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description and the name below come from two keys, each read on every call.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TotalScannedByAntispamDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TotalScannedByAntispamName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TotalScannedByAntispamName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TotalScannedByAntispamName method.

            // A null provider fails with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned unchanged.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TotalScannedByAntispamName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TotalScannedByAntivirusDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TotalScannedByAntivirusDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TotalScannedByAntivirusDescription method.

            // Rejects a null receiver before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast throws if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TotalScannedByAntivirusDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TotalScannedByAntivirusName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TotalScannedByAntivirusName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TotalScannedByAntivirusName method.

            // Guards the lookup against a null provider.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The name is returned as stored, with no fallback.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TotalScannedByAntivirusName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TransportAntispamInterceptorDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TransportAntispamInterceptorDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TransportAntispamInterceptorDescription method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description comes from a key separate from the name helper below.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TransportAntispamInterceptorDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TransportAntispamInterceptorName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TransportAntispamInterceptorName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TransportAntispamInterceptorName method.

            // Stops a null receiver here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and null passes through.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TransportAntispamInterceptorName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TransportAntivirusInterceptorDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TransportAntivirusInterceptorDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TransportAntivirusInterceptorDescription method.

            // A null provider fails before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is read independently of the matching name.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TransportAntivirusInterceptorDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TransportAntivirusInterceptorName" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TransportAntivirusInterceptorName(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TransportAntivirusInterceptorName method.

            // Rejects a null provider up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored, and the cast requires a string.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TransportAntivirusInterceptorName");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PerformanceCounters_TrustedScansByAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PerformanceCounters_TrustedScansByAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PerformanceCounters_TrustedScansByAntispam method.

            // Guards against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A fresh lookup on every call, and the text is returned unchanged.
            var resourceValue = (string)resourceProvider.GetResource("PerformanceCounters_TrustedScansByAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PostInstallationWizard_NotificationsSettingsTitle" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PostInstallationWizard_NotificationsSettingsTitle(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PostInstallationWizard_NotificationsSettingsTitle method.

            // A null provider is rejected before the title is read.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The title is returned as stored, and null comes back as null.
            var resourceValue = (string)resourceProvider.GetResource("PostInstallationWizard_NotificationsSettingsTitle");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PostInstallationWizard_ProtectionSettingsTitle" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PostInstallationWizard_ProtectionSettingsTitle(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PostInstallationWizard_ProtectionSettingsTitle method.

            // Stops a null provider here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly.
            var resourceValue = (string)resourceProvider.GetResource("PostInstallationWizard_ProtectionSettingsTitle");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PostInstallationWizard_TurnOnAntispam" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PostInstallationWizard_TurnOnAntispam(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PostInstallationWizard_TurnOnAntispam method.

            // A null provider fails with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged, with no caching.
            var resourceValue = (string)resourceProvider.GetResource("PostInstallationWizard_TurnOnAntispam");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "PostInstallationWizard_TurnOnMoebius" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_PostInstallationWizard_TurnOnMoebius(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_PostInstallationWizard_TurnOnMoebius method.

            // Rejects a null receiver before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key is used as written. The cast throws if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("PostInstallationWizard_TurnOnMoebius");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_AddProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_AddProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_AddProfile method.

            // Guards the lookup against a null provider.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned as stored.
            var resourceValue = (string)resourceProvider.GetResource("Profile_AddProfile");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_AddServer" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_AddServer(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_AddServer method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match exactly, and null passes through.
            var resourceValue = (string)resourceProvider.GetResource("Profile_AddServer");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves and formats the "Profile_DagServersList" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_DagServersList(this Enterprise.Common.Localizing.IResourceProvider resourceProvider, string dagServersList)
        {

            #region Implementation of the GetString_Profile_DagServersList method.

            // The provider is checked before the list argument is touched. A null list is accepted
            // and only removes the token.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A null text from the provider would throw NullReferenceException in the Replace
            // below.
            var resourceValue = (string)resourceProvider.GetResource("Profile_DagServersList");

            // The list arrives as one preformatted string, and no joining or separators are added
            // here. "Servers: ##dagServersList##" with "MB1, MB2" gives "Servers: MB1, MB2". A
            // null list removes the token.
            resourceValue = resourceValue.Replace("##dagServersList##", dagServersList);
            // The list is inserted verbatim, and inserted text is not scanned again for tokens.
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_DeleteDag" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_DeleteDag(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_DeleteDag method.

            // Stops a null receiver here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged.
            var resourceValue = (string)resourceProvider.GetResource("Profile_DeleteDag");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_DeleteDagDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_DeleteDagDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_DeleteDagDescription method.

            // A null provider fails before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is returned as stored, and the cast requires a string.
            var resourceValue = (string)resourceProvider.GetResource("Profile_DeleteDagDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_DeleteProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_DeleteProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_DeleteProfile method.

            // Rejects a null provider up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A fresh lookup on every call, with no fallback text.
            var resourceValue = (string)resourceProvider.GetResource("Profile_DeleteProfile");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_DeleteServer" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_DeleteServer(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_DeleteServer method.

            // Guards against a null receiver.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly.
            var resourceValue = (string)resourceProvider.GetResource("Profile_DeleteServer");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_GoToServer" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_GoToServer(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_GoToServer method.

            // A null provider is rejected before GetResource.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned unchanged, and null passes through.
            var resourceValue = (string)resourceProvider.GetResource("Profile_GoToServer");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_ProfilesAndServersList" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ProfilesAndServersList(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_ProfilesAndServersList method.

            // Stops a null provider here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // No value is taken, so the text is returned exactly as stored, without substitution.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ProfilesAndServersList");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_ProfileUsageDescription" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ProfileUsageDescription(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_ProfileUsageDescription method.

            // A null provider fails with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The description is returned as stored, with no substitution.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ProfileUsageDescription");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves and formats the "Profile_RemoveMemberFromProfileConfirmation" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_RemoveMemberFromProfileConfirmation(this Enterprise.Common.Localizing.IResourceProvider resourceProvider, string serverName)
        {

            #region Implementation of the GetString_Profile_RemoveMemberFromProfileConfirmation method.

            // The provider must be non-null. The server name is not validated, and an empty or
            // null name simply removes the token.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text must be a non-null string for the substitution below. A null value throws
            // NullReferenceException there instead of passing through.
            var resourceValue = (string)resourceProvider.GetResource("Profile_RemoveMemberFromProfileConfirmation");

            // The ##serverName## token is replaced everywhere it appears. "Remove ##serverName##
            // from the profile?" with "MB1" gives "Remove MB1 from the profile?". A null name
            // drops the token, leaving "Remove  from the profile?".
            resourceValue = resourceValue.Replace("##serverName##", serverName);
            // The name is inserted verbatim, and inserted text is not scanned again.
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_RenameProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_RenameProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_RenameProfile method.

            // Rejects a null receiver before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The cast throws InvalidCastException if the stored value is not a string.
            var resourceValue = (string)resourceProvider.GetResource("Profile_RenameProfile");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_ServerIsBeengRemovingFromProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ServerIsBeengRemovingFromProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_ServerIsBeengRemovingFromProfile method.

            // Guards the lookup against a null provider.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key is used exactly as written, and the lookup matches it character for
            // character.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ServerIsBeengRemovingFromProfile");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_ServerIsBeingAddingToProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ServerIsBeingAddingToProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_ServerIsBeingAddingToProfile method.

            // A null provider is rejected up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The text is returned unchanged, and null comes back as null.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ServerIsBeingAddingToProfile");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves and formats the "Profile_ServerProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ServerProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider, string serverProfile)
        {

            #region Implementation of the GetString_Profile_ServerProfile method.

            // A null provider is rejected before the lookup, so the failure names the argument and
            // is not a null dereference.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key must match the resource entry exactly. A null value makes the Replace below
            // throw.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ServerProfile");

            // The ##serverProfile## token is replaced with the given profile text. "Profile:
            // ##serverProfile##" with "Main" gives "Profile: Main". The match is case-sensitive,
            // so a differently cased token in a translation is left untouched.
            resourceValue = resourceValue.Replace("##serverProfile##", serverProfile);
            // The profile text is inserted verbatim, and a null value removes the token.
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_ServerProfiless" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ServerProfiless(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_ServerProfiless method.

            // Stops a null receiver here.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The key is used exactly as written, and a mismatch with the resource entry leaves
            // the result to the provider.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ServerProfiless");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_ServerSearchString" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ServerSearchString(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_ServerSearchString method.

            // A null provider fails before the lookup.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The search text is returned as stored, with no caching.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ServerSearchString");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves and formats the "Profile_ServersList" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_ServersList(this Enterprise.Common.Localizing.IResourceProvider resourceProvider, string serversList)
        {

            #region Implementation of the GetString_Profile_ServersList method.

            // The check covers only the provider. The list argument may be null, which removes the
            // token.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // This lookup must yield a string, because the Replace below runs on it
            // unconditionally.
            var resourceValue = (string)resourceProvider.GetResource("Profile_ServersList");

            // The whole list replaces the ##serversList## token as one string. "Servers:
            // ##serversList##" with "A; B" gives "Servers: A; B". The separators are whatever the
            // caller put in the list.
            resourceValue = resourceValue.Replace("##serversList##", serversList);
            // The list is inserted verbatim, and inserted text is not scanned again for tokens.
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves the "Profile_WizardAddEntityToProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_WizardAddEntityToProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {

            #region Implementation of the GetString_Profile_WizardAddEntityToProfile method.

            // Rejects a null provider up front.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The value is returned unchanged, and the cast requires a string.
            var resourceValue = (string)resourceProvider.GetResource("Profile_WizardAddEntityToProfile");
            return resourceValue;
            #endregion

        }


        /// <summary>
        /// Retrieves and formats the "Profile_WizardAddingServerToProfile" resource string value using current resource provider.
        /// </summary>
        /// <param name="resourceProvider">A provider, which was use for retrieving the resource value.</param>
        public static string GetString_Profile_WizardAddingServerToProfile(this Enterprise.Common.Localizing.IResourceProvider resourceProvider, string profileName)
        {

            #region Implementation of the GetString_Profile_WizardAddingServerToProfile method.

            // An extension call on a null provider stops here with ArgumentNullException.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A null text here throws NullReferenceException in the Replace below, so callers
            // never receive null from this helper.
            var resourceValue = (string)resourceProvider.GetResource("Profile_WizardAddingServerToProfile");

            // The profile name is inserted verbatim, with no quoting or escaping. "Adding a server
            // to ##profileName##" with "Main" gives "Adding a server to Main". A name that
            // contains the token is not expanded again.
            resourceValue = resourceValue.Replace("##profileName##", profileName);
            // The name is inserted as given, and a null name leaves the token removed.
            return resourceValue;
            #endregion

        }

    }
}
