namespace Enterprise.Common
{
    /// <summary>
    /// Предоставляет идентификатор текущего сервера.
    /// </summary>
    public interface IServerIdentityProvider
    {
        /// <summary>
        /// This server's identifier.
        /// </summary>
        string ServerIdentifier { get; }
    }
}
