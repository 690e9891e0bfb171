using Configuration.SecurityForExchange.GlobalStorage;

namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// The bases distribution settings of every server.
    /// </summary>
    public interface IBasesDistributionSettingsGlobal : IGlobalListSubset<IBasesDistributionSettings>
    {
    }
}
