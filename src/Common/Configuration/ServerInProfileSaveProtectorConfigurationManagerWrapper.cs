/*
 * Decorator over a configuration manager that blocks saving profilable subsets while the server
 * belongs to an enabled profile. Loads pass straight through. Saves of other subsets, or of any
 * subset when no profile is active, go to the wrapped manager.
 */
namespace Common.Configuration {
	using SubsetsInformation;
	using Enterprise.Common;
	using Enterprise.Common.Logging;
	using Enterprise.Configuration.ClientHolder.Interfaces;
	using Enterprise.Configuration.Persistence;

	public class ServerInProfileSaveProtectorConfigurationManagerWrapper : IConfigurationManager {
		public ServerInProfileSaveProtectorConfigurationManagerWrapper(IConfigurationManager wrappedConfigurationManager, ISubsetDescriptionProvider subsetDescriptionProvider, ISubsetTypeManager subsetTypeManager, IServerProfileStatusProvider serverProfileStatusProvider, IComponentLogger logger) {
			AdvancedGuard.CheckValuesNotNull(new {
				wrappedConfigurationManager, subsetDescriptionProvider, subsetTypeManager, serverProfileStatusProvider, logger
			});
			_subsetDescriptionProvider = subsetDescriptionProvider;
			_wrappedConfigurationManager = wrappedConfigurationManager;
			_subsetTypeManager = subsetTypeManager;
			_serverProfileStatusProvider = serverProfileStatusProvider;
			_logger = logger;
		}

		#region IConfigurationManager Members

		public object Load(System.Type subsetInterface) {
			return _wrappedConfigurationManager.Load(subsetInterface);
		}

		public void Save(object subset) {
			// The subset's concrete type is mapped back to its interface to find its description,
			// and the profile status is queried only for profilable subsets. A blocked save is
			// logged at verbose level and returns without error, so callers cannot tell it was
			// skipped.
			if(TraitsHelper.IsProfilableSubset(TraitsHelper.Find(_subsetDescriptionProvider, _subsetTypeManager.GetImplementedInterface(subset.GetType()))) && _serverProfileStatusProvider.GetServerProfileStatus().IsProfileEnabled) {
				_logger.WriteVerbose(string.Format("The {0} subset was not saved as the server is in profile", subset.GetType()));
				return;
			}
			_wrappedConfigurationManager.Save(subset);
		}

		#endregion

		#region Privates
		private readonly IConfigurationManager _wrappedConfigurationManager;
		private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;
		private readonly ISubsetTypeManager _subsetTypeManager;
		private readonly IServerProfileStatusProvider _serverProfileStatusProvider;
		private readonly IComponentLogger _logger;
		#endregion
	}
}
