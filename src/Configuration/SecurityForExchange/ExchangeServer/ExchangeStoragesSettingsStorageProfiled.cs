/*
 * Store storage for a named profile. Load first reads the profile list from configuration and
 * looks up the profile by name, then runs the base load, which asks that profile whether it
 * contains each server. The profile is cached in a field, so IsServerManagedByMyConfiguration
 * depends on Load having set it first.
 */
using Configuration.SecurityForExchange.Profiles;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public class ExchangeStoragesSettingsStorageProfiled : ExchangeStoragesSettingsStorageBase
	{
		private readonly string _profileName;

		private IProfileSettings _profileSettings;

		public ExchangeStoragesSettingsStorageProfiled(
			ExchangeStoragesSettingsStorageBaseParameters parameters,
			string profileName) : base(parameters)
		{
			AdvancedGuard.CheckValuesNotNull(new { profileName });
			_profileName = profileName;
		}

		public override SubsetLoadingResult Load()
		{
			// Refreshed on every Load, so changes to profile membership take effect on the next
			// load.
			_profileSettings = GetProfileSettings();
			return base.Load();
		}

		protected override bool IsServerManagedByMyConfiguration(
			IServerProductInstallation server)
		{
			return _profileSettings.ContainsServer(server);
		}

		private IProfileSettings GetProfileSettings()
		{
			var profileslist
				= Parameters.ConfigurationManager().Load<IProfilesListSubset>();
			var profileSettings = profileslist.GetProfileByName(_profileName);
			return profileSettings;
		}
	}
}
