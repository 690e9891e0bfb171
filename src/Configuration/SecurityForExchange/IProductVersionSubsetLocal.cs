namespace Configuration.SecurityForExchange
{
    /// <summary>
    /// Product version stored for this server.
    /// </summary>
    public interface IProductVersionSubsetLocal : IProductVersionSubset
    {
    }
}
