namespace Enterprise.Configuration.Subsets.EmailSendingSettings
{
    /// <summary>
    /// Represents a set of email sending settings for the network agent application.
    /// </summary>
    [Storage.ClusterStored]
    public interface IEmailSendingSettingsSubset : IExchangeWebServicesSettings
    {
        /// <summary>
        /// Email address to sending notifications to, if user checked 'Administrator's email address'.
        /// </summary>
        string AdministratorEmailAddress { get; set; }
    }
}
