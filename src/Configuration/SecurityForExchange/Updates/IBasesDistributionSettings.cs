/*
 * Combines identity, updater task, frequent schedule and update source settings with a flag that
 * marks the bases distributor.
 */
using Configuration.SecurityForExchange;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionSettings :
            IIdentifiable,
            IUpdaterTaskSettings,
            IFrequentScheduleConfiguration,
            IUpdateSourceSettings
    {
        bool IsBasesDistributor { get; set; }
    }
}
