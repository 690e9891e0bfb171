/*
 * Abstract base that supplies the server information subset through read-only, prototype-based
 * storage and adds no members of its own.
 */
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
	/// <summary>
	/// Provides the <see cref="IServerInformationSubset"/>
	/// </summary>
	public abstract class ServerInformationSubsetProvider : ReadonlyPrototypeBasedSubsetStorage<IServerInformationSubset>
	{
		protected ServerInformationSubsetProvider() { }
	}
}
