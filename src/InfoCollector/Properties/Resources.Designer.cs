namespace InfoCollector.Properties {
    /// <summary>
    ///   Класс ресурса со строгим типом для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("InfoCollector.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгим типом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddingAspectToArchive {
            get {
                return ResourceManager.GetString("AddingAspectToArchive", resourceCulture);
            }
        }
        
        internal static string AddSection0IintoTheArchive {
            get {
                return ResourceManager.GetString("AddSection0IintoTheArchive", resourceCulture);
            }
        }
        
        internal static string ADProductConfiguration {
            get {
                return ResourceManager.GetString("ADProductConfiguration", resourceCulture);
            }
        }
        
        internal static string ADProductConfigurationDescr {
            get {
                return ResourceManager.GetString("ADProductConfigurationDescr", resourceCulture);
            }
        }
        
        internal static string AnswerNo {
            get {
                return ResourceManager.GetString("AnswerNo", resourceCulture);
            }
        }
        
        internal static string AnswerYes {
            get {
                return ResourceManager.GetString("AnswerYes", resourceCulture);
            }
        }
        
        internal static string ArchiveIsTooBigToSend {
            get {
                return ResourceManager.GetString("ArchiveIsTooBigToSend", resourceCulture);
            }
        }
        
        internal static string ArchiveIsTooBigToSendTitle {
            get {
                return ResourceManager.GetString("ArchiveIsTooBigToSendTitle", resourceCulture);
            }
        }
        
        internal static string ArchiveSettingsDescr {
            get {
                return ResourceManager.GetString("ArchiveSettingsDescr", resourceCulture);
            }
        }
        
        internal static string ArchiveSettingsDisplayName {
            get {
                return ResourceManager.GetString("ArchiveSettingsDisplayName", resourceCulture);
            }
        }
        
        internal static string ArchivingAndDeliverySettings {
            get {
                return ResourceManager.GetString("ArchivingAndDeliverySettings", resourceCulture);
            }
        }
        
        internal static string BadAmountDoneArg {
            get {
                return ResourceManager.GetString("BadAmountDoneArg", resourceCulture);
            }
        }
        
        internal static string BadTotalAmountOfWorkArg {
            get {
                return ResourceManager.GetString("BadTotalAmountOfWorkArg", resourceCulture);
            }
        }
        
        internal static string BccRecieversOfTheArchive {
            get {
                return ResourceManager.GetString("BccRecieversOfTheArchive", resourceCulture);
            }
        }
        
        internal static string BccRecipientsDisplayName {
            get {
                return ResourceManager.GetString("BccRecipientsDisplayName", resourceCulture);
            }
        }
        
        internal static string BodyDescription {
            get {
                return ResourceManager.GetString("BodyDescription", resourceCulture);
            }
        }
        
        internal static string BodyDisplayName {
            get {
                return ResourceManager.GetString("BodyDisplayName", resourceCulture);
            }
        }
        
        internal static string BodyOfTheMessageWithTheArchive {
            get {
                return ResourceManager.GetString("BodyOfTheMessageWithTheArchive", resourceCulture);
            }
        }
        
        internal static string BothUIandNoUIPresent {
            get {
                return ResourceManager.GetString("BothUIandNoUIPresent", resourceCulture);
            }
        }
        
        internal static string CanOverwriteArchive {
            get {
                return ResourceManager.GetString("CanOverwriteArchive", resourceCulture);
            }
        }
        
        internal static string CanOverwriteArchiveTitle {
            get {
                return ResourceManager.GetString("CanOverwriteArchiveTitle", resourceCulture);
            }
        }
        
        internal static string CcRecieversOfTheArchive {
            get {
                return ResourceManager.GetString("CcRecieversOfTheArchive", resourceCulture);
            }
        }
        
        internal static string CcRecipientsDisplayName {
            get {
                return ResourceManager.GetString("CcRecipientsDisplayName", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string CollectedInfoArchivedInto {
            get {
                return ResourceManager.GetString("CollectedInfoArchivedInto", resourceCulture);
            }
        }
        
        internal static string CollectorWorked {
            get {
                return ResourceManager.GetString("CollectorWorked", resourceCulture);
            }
        }
        
        internal static string CompressionRateDisplayName {
            get {
                return ResourceManager.GetString("CompressionRateDisplayName", resourceCulture);
            }
        }
        
        internal static string ConfigMissesDataFolderSection {
            get {
                return ResourceManager.GetString("ConfigMissesDataFolderSection", resourceCulture);
            }
        }
        
        internal static string ConsoleConfirmationFormat {
            get {
                return ResourceManager.GetString("ConsoleConfirmationFormat", resourceCulture);
            }
        }
        
        internal static string CreatingEMailMessage {
            get {
                return ResourceManager.GetString("CreatingEMailMessage", resourceCulture);
            }
        }
        
        internal static string CultureNameArgDescription {
            get {
                return ResourceManager.GetString("CultureNameArgDescription", resourceCulture);
            }
        }
        
        internal static string DataMigrationWizardLog {
            get {
                return ResourceManager.GetString("DataMigrationWizardLog", resourceCulture);
            }
        }
        
        internal static string DataMigrationWizardLogDescr {
            get {
                return ResourceManager.GetString("DataMigrationWizardLogDescr", resourceCulture);
            }
        }
        
        internal static string DeliverStage {
            get {
                return ResourceManager.GetString("DeliverStage", resourceCulture);
            }
        }
        
        internal static string DeliveryParametersMissed {
            get {
                return ResourceManager.GetString("DeliveryParametersMissed", resourceCulture);
            }
        }
        
        internal static string DeliveryParametersMissedTitle {
            get {
                return ResourceManager.GetString("DeliveryParametersMissedTitle", resourceCulture);
            }
        }
        
        internal static string DeliverySettingsDescr {
            get {
                return ResourceManager.GetString("DeliverySettingsDescr", resourceCulture);
            }
        }
        
        internal static string DeliverySettingsDisplayName {
            get {
                return ResourceManager.GetString("DeliverySettingsDisplayName", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string DestinationArchiveCompressionRate {
            get {
                return ResourceManager.GetString("DestinationArchiveCompressionRate", resourceCulture);
            }
        }
        
        internal static string DestinationArchiveFullPath {
            get {
                return ResourceManager.GetString("DestinationArchiveFullPath", resourceCulture);
            }
        }
        
        internal static string DestinationFolderPath {
            get {
                return ResourceManager.GetString("DestinationFolderPath", resourceCulture);
            }
        }
        
        internal static string DetectingExchangeVersion {
            get {
                return ResourceManager.GetString("DetectingExchangeVersion", resourceCulture);
            }
        }
        
        internal static string DuplicateParameterName {
            get {
                return ResourceManager.GetString("DuplicateParameterName", resourceCulture);
            }
        }
        
        internal static string EMailSentSuccessfully {
            get {
                return ResourceManager.GetString("EMailSentSuccessfully", resourceCulture);
            }
        }
        
        internal static string EncodingEMailAttachments {
            get {
                return ResourceManager.GetString("EncodingEMailAttachments", resourceCulture);
            }
        }
        
        internal static string EnvironmentInfo {
            get {
                return ResourceManager.GetString("EnvironmentInfo", resourceCulture);
            }
        }
        
        internal static string EnvironmentInfoDescr {
            get {
                return ResourceManager.GetString("EnvironmentInfoDescr", resourceCulture);
            }
        }
        
        internal static string ErrorSource {
            get {
                return ResourceManager.GetString("ErrorSource", resourceCulture);
            }
        }
        
        internal static string EventLog {
            get {
                return ResourceManager.GetString("EventLog", resourceCulture);
            }
        }
        
        internal static string EventLogDescr {
            get {
                return ResourceManager.GetString("EventLogDescr", resourceCulture);
            }
        }
        
        internal static string EwsBindingDomainDescr {
            get {
                return ResourceManager.GetString("EwsBindingDomainDescr", resourceCulture);
            }
        }
        
        internal static string EwsBindingPasswordDescr {
            get {
                return ResourceManager.GetString("EwsBindingPasswordDescr", resourceCulture);
            }
        }
        
        internal static string EwsBindingURLDescr {
            get {
                return ResourceManager.GetString("EwsBindingURLDescr", resourceCulture);
            }
        }
        
        internal static string EwsBindingUserDescr {
            get {
                return ResourceManager.GetString("EwsBindingUserDescr", resourceCulture);
            }
        }
        
        internal static string ExchangeDomainDisplayName {
            get {
                return ResourceManager.GetString("ExchangeDomainDisplayName", resourceCulture);
            }
        }
        
        internal static string ExchangePasswordDisplayName {
            get {
                return ResourceManager.GetString("ExchangePasswordDisplayName", resourceCulture);
            }
        }
        
        internal static string ExchangeSettingsDisplayName {
            get {
                return ResourceManager.GetString("ExchangeSettingsDisplayName", resourceCulture);
            }
        }
        
        internal static string ExchangeUserDisplayName {
            get {
                return ResourceManager.GetString("ExchangeUserDisplayName", resourceCulture);
            }
        }
        
        internal static string ExchangeWebServiceSettings {
            get {
                return ResourceManager.GetString("ExchangeWebServiceSettings", resourceCulture);
            }
        }
        
        internal static string ExchangeWebServiceUrlDisplayName {
            get {
                return ResourceManager.GetString("ExchangeWebServiceUrlDisplayName", resourceCulture);
            }
        }
        
        internal static string FileGrabberMissesFile {
            get {
                return ResourceManager.GetString("FileGrabberMissesFile", resourceCulture);
            }
        }
        
        internal static string FolderPathDisplayName {
            get {
                return ResourceManager.GetString("FolderPathDisplayName", resourceCulture);
            }
        }
        
        internal static string FullPathDisplayName {
            get {
                return ResourceManager.GetString("FullPathDisplayName", resourceCulture);
            }
        }
        
        internal static string Gather {
            get {
                return ResourceManager.GetString("Gather", resourceCulture);
            }
        }
        
        internal static string GatheringOfInformationAborted {
            get {
                return ResourceManager.GetString("GatheringOfInformationAborted", resourceCulture);
            }
        }
        
        internal static string GatherStage {
            get {
                return ResourceManager.GetString("GatherStage", resourceCulture);
            }
        }
        
        internal static string InstallationLog {
            get {
                return ResourceManager.GetString("InstallationLog", resourceCulture);
            }
        }
        
        internal static string InstallationLogDescr {
            get {
                return ResourceManager.GetString("InstallationLogDescr", resourceCulture);
            }
        }
        
        internal static string InvalidAttributeForCollectorSpecified {
            get {
                return ResourceManager.GetString("InvalidAttributeForCollectorSpecified", resourceCulture);
            }
        }
        
        internal static string RenviliaIsNotInstalledHere {
            get {
                return ResourceManager.GetString("RenviliaIsNotInstalledHere", resourceCulture);
            }
        }
        
        internal static string LocalProductConfiguration {
            get {
                return ResourceManager.GetString("LocalProductConfiguration", resourceCulture);
            }
        }
        
        internal static string LocalProductConfigurationDescr {
            get {
                return ResourceManager.GetString("LocalProductConfigurationDescr", resourceCulture);
            }
        }
        
        internal static string Logs {
            get {
                return ResourceManager.GetString("Logs", resourceCulture);
            }
        }
        
        internal static string LogsDescr {
            get {
                return ResourceManager.GetString("LogsDescr", resourceCulture);
            }
        }
        
        internal static string MainArchiveNameDescription {
            get {
                return ResourceManager.GetString("MainArchiveNameDescription", resourceCulture);
            }
        }
        
        internal static string MainArchiveNameDisplayName {
            get {
                return ResourceManager.GetString("MainArchiveNameDisplayName", resourceCulture);
            }
        }
        
        internal static string MainFormTitle {
            get {
                return ResourceManager.GetString("MainFormTitle", resourceCulture);
            }
        }
        
        internal static string MissingRenviliaConfigFile {
            get {
                return ResourceManager.GetString("MissingRenviliaConfigFile", resourceCulture);
            }
        }
        
        internal static string MissingValueForParameter {
            get {
                return ResourceManager.GetString("MissingValueForParameter", resourceCulture);
            }
        }
        
        internal static string NothingToDo {
            get {
                return ResourceManager.GetString("NothingToDo", resourceCulture);
            }
        }
        
        internal static string OperationCompletedSuccessfully {
            get {
                return ResourceManager.GetString("OperationCompletedSuccessfully", resourceCulture);
            }
        }
        
        internal static string ParameterHasInvalidValue {
            get {
                return ResourceManager.GetString("ParameterHasInvalidValue", resourceCulture);
            }
        }
        
        internal static string ProductConfiguration {
            get {
                return ResourceManager.GetString("ProductConfiguration", resourceCulture);
            }
        }
        
        internal static string ProductConfigurationDescr {
            get {
                return ResourceManager.GetString("ProductConfigurationDescr", resourceCulture);
            }
        }
        
        internal static string ProductLog {
            get {
                return ResourceManager.GetString("ProductLog", resourceCulture);
            }
        }
        
        internal static string ProductLogDescr {
            get {
                return ResourceManager.GetString("ProductLogDescr", resourceCulture);
            }
        }
        
        internal static string ProductServiceWasNotDetected {
            get {
                return ResourceManager.GetString("ProductServiceWasNotDetected", resourceCulture);
            }
        }
        
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        internal static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        internal static string RequiredParameterIsMissing {
            get {
                return ResourceManager.GetString("RequiredParameterIsMissing", resourceCulture);
            }
        }
        
        internal static string RequiredParametersAreMissing {
            get {
                return ResourceManager.GetString("RequiredParametersAreMissing", resourceCulture);
            }
        }
        
        internal static string SendingEMailToExchange {
            get {
                return ResourceManager.GetString("SendingEMailToExchange", resourceCulture);
            }
        }
        
        internal static string ShouldBeBetween {
            get {
                return ResourceManager.GetString("ShouldBeBetween", resourceCulture);
            }
        }
        
        internal static string ShouldNotBeLessThan {
            get {
                return ResourceManager.GetString("ShouldNotBeLessThan", resourceCulture);
            }
        }
        
        internal static string ShouldNotExceed {
            get {
                return ResourceManager.GetString("ShouldNotExceed", resourceCulture);
            }
        }
        
        internal static string ShowUsage {
            get {
                return ResourceManager.GetString("ShowUsage", resourceCulture);
            }
        }
        
        internal static string SpecifyAtLeastOnOfFollowing {
            get {
                return ResourceManager.GetString("SpecifyAtLeastOnOfFollowing", resourceCulture);
            }
        }
        
        internal static string SubjectDisplayName {
            get {
                return ResourceManager.GetString("SubjectDisplayName", resourceCulture);
            }
        }
        
        internal static string SubjectOfTheMessageWithTheArchive {
            get {
                return ResourceManager.GetString("SubjectOfTheMessageWithTheArchive", resourceCulture);
            }
        }
        
        internal static string Succeeded {
            get {
                return ResourceManager.GetString("Succeeded", resourceCulture);
            }
        }
        
        internal static string SwitchUIModeOff {
            get {
                return ResourceManager.GetString("SwitchUIModeOff", resourceCulture);
            }
        }
        
        internal static string SwitchUIModeOn {
            get {
                return ResourceManager.GetString("SwitchUIModeOn", resourceCulture);
            }
        }
        
        internal static string TaredFileLimitExceeded {
            get {
                return ResourceManager.GetString("TaredFileLimitExceeded", resourceCulture);
            }
        }
        
        internal static string TargetArchiveCompressionRate {
            get {
                return ResourceManager.GetString("TargetArchiveCompressionRate", resourceCulture);
            }
        }
        
        internal static string TargetArchiveFullPathDescr {
            get {
                return ResourceManager.GetString("TargetArchiveFullPathDescr", resourceCulture);
            }
        }
        
        internal static string ToRecieversOfTheArchive {
            get {
                return ResourceManager.GetString("ToRecieversOfTheArchive", resourceCulture);
            }
        }
        
        internal static string ToRecipientsDisplayName {
            get {
                return ResourceManager.GetString("ToRecipientsDisplayName", resourceCulture);
            }
        }
        
        internal static string UnrecognizedParameter {
            get {
                return ResourceManager.GetString("UnrecognizedParameter", resourceCulture);
            }
        }
        
        internal static string UpdateLog {
            get {
                return ResourceManager.GetString("UpdateLog", resourceCulture);
            }
        }
        
        internal static string UpdateLogDescr {
            get {
                return ResourceManager.GetString("UpdateLogDescr", resourceCulture);
            }
        }
        
        internal static string Usage {
            get {
                return ResourceManager.GetString("Usage", resourceCulture);
            }
        }
        
        internal static string UseRussianLanguage {
            get {
                return ResourceManager.GetString("UseRussianLanguage", resourceCulture);
            }
        }
        
        internal static string VirusLog {
            get {
                return ResourceManager.GetString("VirusLog", resourceCulture);
            }
        }
        
        internal static string VirusLogDescr {
            get {
                return ResourceManager.GetString("VirusLogDescr", resourceCulture);
            }
        }
        
        internal static string YesOrNow {
            get {
                return ResourceManager.GetString("YesOrNow", resourceCulture);
            }
        }
    }
}
