/*
 * Extension that reports whether a deployment lists a component with exactly the given identifier;
 * an empty component list gives false.
 */
using System.Linq;

using Enterprise.Common;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange
{
	public static class DeploymentInformationExtension
	{
		public static bool IsComponentInstalled(
			this IDeploymentInformation deploymentInformation,
			string componentId)
		{
			AdvancedGuard.CheckValuesNotNull(
				new { deploymentInformation, componentId });
			return deploymentInformation
				.Components
				.Any(component => component.ComponentId == componentId);
		}
	}
}
