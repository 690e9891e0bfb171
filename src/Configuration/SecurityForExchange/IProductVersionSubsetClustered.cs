namespace Configuration.SecurityForExchange
{
    /// <summary>
    /// Product version stored for the whole cluster.
    /// </summary>
    public interface IProductVersionSubsetClustered : IProductVersionSubset
    {
    }
}
