namespace BusinessRules.Antivirus
{
    /// <summary>
    /// Defines the source of the antivirus statistics.
    /// </summary>
    /// <seealso cref="IAntivirusStatisticsElement.Source"/>
    public enum AntivirusStatisticsElementSource
    {
        /// <summary>
        /// Statistics element is relevant to mailbox role.
        /// </summary>
        Mailbox,

        /// <summary>
        /// Statistics element is relevant to transport role in Exchange 2007.
        /// In Exchange 2010 it's relevant for both transport and edge roles.
        /// </summary>
        Transport
    }
}
