/*
 * Read-only storage that builds the profile centralization subset from the server's current
 * profile status instead of persisted data. Each Load creates a fresh subset and sets its
 * environment; Save always throws.
 */
namespace Common.Configuration {
	using global::Configuration.SecurityForExchange.Profiles;
	using Enterprise.Common;
	using Enterprise.Configuration;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Storage;

	public sealed class ProfileCentralizationSubsetProvider : ISubsetStorage {
        private readonly ISubsetTypeManager _subsetTypeManager;
        private readonly IServerProfileStatusProvider _profileStatusProvider;

		public ProfileCentralizationSubsetProvider(ISubsetTypeManager subsetTypeManager, IServerProfileStatusProvider profileStatusProvider) {
            AdvancedGuard.CheckValuesNotNull(new { subsetTypeManager, profileStatusProvider });
            this._subsetTypeManager = subsetTypeManager;
            this._profileStatusProvider = profileStatusProvider;
        }

        public SubsetLoadingResult Load() 
        {
            IProfileCentralizationSubset subset = this._subsetTypeManager.CreateObject<IProfileCentralizationSubset>();
            ServerProfileStatus serverProfileStatus = this._profileStatusProvider.GetServerProfileStatus();
            // An enabled profile yields a member-of-profile environment labelled with the display
            // name, not ProfileName; otherwise the server is reported as standalone.
            subset.ProfileEnvironment = serverProfileStatus.IsProfileEnabled ? ProfileCentralizationEnvironment.CreateMemberOfProfile(serverProfileStatus.ProfileDisplayName) : ProfileCentralizationEnvironment.StandaloneServer;
            return new SubsetLoadingResult(subset);
        }

        public void Save(object settings) {
            // The subset is computed, so there is nothing to write; saves of this subset must not
            // be routed here.
            throw new System.NotSupportedException();
        }

        public System.Type SettingsType { get { return typeof (IProfileCentralizationSubset); } }
	}
}
