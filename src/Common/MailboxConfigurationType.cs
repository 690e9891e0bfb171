namespace Common
{
    /// <summary>
    /// Represents types of Exchange configuration on this Mailbox.
    /// Standalone, Cluster or DAG on this instance 
    /// of Daldario Security For Microsoft Exchange.
    /// </summary>
    public enum MailboxConfigurationType
    {
        /// <summary>
        /// Mailbox configuration - standalone.
        /// </summary>
        Standalone,
        
        /// <summary>
        /// Mailbox configuration - CCR clustered.
        /// </summary>
        VirtualServer,

        /// <summary>
        /// Mailbox configuration - Exchange DAG member.
        /// </summary>
        DagGroupMember,
    }
}
