/*
 * Aggregates the dashboard's sections: deployment state, licensing, database update statuses,
 * statistics and a profile name. The parameterless constructor gives each section an empty default
 * object, so consumers can read it without null checks, and leaves ProfileName null.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;

namespace Common.Dashboard
{
  public class DashboardData
  {
    public DashboardData()
    {
      DeploymentDetails = new ProductDeploymentDetails();
      LicensingDetails = new LicensingDetails();
      DatabaseUpdateStatuses = new List<DatabaseUpdateStatus>();
      StatisticsDetails = new StatisticsDetails();
    }

    public DashboardData(ProductDeploymentDetails deploymentDetails, LicensingDetails licensingDetails,
      IEnumerable<DatabaseUpdateStatus> databaseUpdateStatuses, StatisticsDetails statisticsDetails,
      string profileName)
    {
      // profileName is left out of the null check, so it may be null.
      AdvancedGuard.CheckValuesNotNull(new
      {
        deploymentDetails,
        licensingDetails,
        databaseUpdateStatuses,
        statisticsDetails
      });
      DeploymentDetails = deploymentDetails;
      LicensingDetails = licensingDetails;
      // ToList copies the sequence, so the dashboard keeps its own list even if the caller's
      // enumerable is lazy or changes afterwards.
      DatabaseUpdateStatuses = databaseUpdateStatuses.ToList();
      StatisticsDetails = statisticsDetails;
      ProfileName = profileName;
    }

    public ProductDeploymentDetails DeploymentDetails { get; set; }
    public LicensingDetails LicensingDetails { get; set; }
    public List<DatabaseUpdateStatus> DatabaseUpdateStatuses { get; set; }
    public StatisticsDetails StatisticsDetails { get; set; }
    public string ProfileName { get; set; }
  }
}
