using Configuration.SecurityForExchange.GlobalStorage;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    /// <summary>
    /// The product installations of every server.
    /// </summary>
    public interface IServerProductInstallationList : IGlobalListSubset<IServerProductInstallation>
    {
    }
}
