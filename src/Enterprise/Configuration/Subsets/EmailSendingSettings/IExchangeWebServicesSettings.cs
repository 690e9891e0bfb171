namespace Enterprise.Configuration.Subsets.EmailSendingSettings
{
    /// <summary>
    /// The Exchange Web Services part of the email sending settings.
    /// </summary>
    public interface IExchangeWebServicesSettings
    {
    }
}
