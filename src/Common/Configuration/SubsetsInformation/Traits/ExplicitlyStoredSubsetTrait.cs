namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// Indicates that the subset is an "object" in it's own right, and is expected to be persisted by
    /// the factory at runtime.
    /// </summary>
    /// <remarks>
    /// For example, <see cref="Configuration.SecurityForExchange.ScheduledUpdateSettings"/>
    /// and <see cref="Configuration.SecurityForExchange.ExchangeAntiSpamSettings"/> are explicitly
    /// stored, but <see cref="Configuration.SecurityForExchange.AntivirusHubSettings"/>,
    /// <see cref="Configuration.SecurityForExchange.AntivirusHubSettings"/>, etc are not.
    /// 
    /// Currently only the exchange anti-spam settings are explicitly stored outside the anti-spam module.
    /// </remarks>
    public class ExplicitlyStoredSubsetTrait : ISubsetTrait
    {
    }
}
