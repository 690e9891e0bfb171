namespace ClusterAwareness.Interfaces
{
    /// <summary>
    /// Provides information about Exchange cluster status.
    /// </summary>
    public interface IExchangeClusterStatusProvider
    {
        /// <summary>
        /// Gets cluster status.
        /// </summary>
        /// <returns></returns>
        ExchangeClusterStatus GetExchangeClusterStatus();
    }
}
