namespace Common
{
    /// <summary>
    /// Defines the interface of class that provides server identifier
    /// for current instance of Daldario Security For Microsoft Exchange.
    /// </summary>
    public interface IExchangeServerIdentityProvider
    {
        /// <summary>
        /// Gets identifier of server.
        /// </summary>
        string ServerIdentifier { get; }
    }
}
