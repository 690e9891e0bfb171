using Configuration.SecurityForExchange.SubsetsClassification;

namespace Common.Configuration.SubsetsInformation.Traits
{
    /// <summary>
    /// Groups subsets into predefined configuration areas that are commonly used for the
    /// representation in the user interface, for licensing, and for other classification purposes.
    /// </summary>
    public class ConfigurationAreaSubsetTrait : ISubsetTrait
    {
        /// <summary>
        /// Constructor for the trait.
        /// </summary>
        /// <param name="configurationArea">The configuration area to associate the subset with.</param>
        public ConfigurationAreaSubsetTrait(ConfigurationArea configurationArea)
        {
            // The value may combine several flags; the filter in TraitsHelper matches it against
            // each requested area.
            ConfigurationArea = configurationArea;
        }

        #region Constants

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.HubProtection"/>
        /// </summary>
        public static readonly ISubsetTrait[] HubProtection = { new ConfigurationAreaSubsetTrait(ConfigurationArea.HubProtection) };

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.MailboxProtection"/>
        /// </summary>
        public static readonly ISubsetTrait[] MailboxProtection = { new ConfigurationAreaSubsetTrait(ConfigurationArea.MailboxProtection) };

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.AntivirusProtectionExclusions"/>
        /// </summary>
        public static readonly ISubsetTrait[] AntivirusProtectionExclusions = { new ConfigurationAreaSubsetTrait(ConfigurationArea.AntivirusProtectionExclusions) };

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.Updates"/>
        /// </summary>
        public static readonly ISubsetTrait[] Updates = { new ConfigurationAreaSubsetTrait(ConfigurationArea.Updates) };

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.Logging"/>
        /// </summary>
        public static readonly ISubsetTrait[] Logging = { new ConfigurationAreaSubsetTrait(ConfigurationArea.Logging) };

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.Reports"/>
        /// </summary>
        public static readonly ISubsetTrait[] Reports = { new ConfigurationAreaSubsetTrait(ConfigurationArea.Reports) };

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.Notifications"/>
        /// </summary>
        public static readonly ISubsetTrait[] Notifications = { new ConfigurationAreaSubsetTrait(ConfigurationArea.Notifications) };

        /// <summary>
        /// <see cref="Configuration.SecurityForExchange.SubsetsClassification.ConfigurationArea.Kernel"/>
        /// </summary>
        public static readonly ISubsetTrait[] Kernel = { new ConfigurationAreaSubsetTrait(ConfigurationArea.Kernel) };

        #endregion

        #region Properties

        /// <summary>
        /// Gets the associated configuration area.
        /// </summary>
        public ConfigurationArea ConfigurationArea { get; private set; }

        #endregion
    }
}
