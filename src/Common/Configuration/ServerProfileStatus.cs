/*
 * Immutable description of whether the server belongs to a profile and, if so, its name and
 * display name.
 */
namespace Common.Configuration {
	using Enterprise.Common;

	public class ServerProfileStatus {
		/// <summary>
		/// Shared disabled instance; its ProfileName is empty and its ProfileDisplayName stays
		/// null.
		/// </summary>
		public static readonly ServerProfileStatus DisabledProfile = new ServerProfileStatus(false, string.Empty);

		public ServerProfileStatus(string profileName, string profileDisplayName) {
			AdvancedGuard.CheckValuesNotNull(new { profileName, profileDisplayName });
			ProfileName = profileName;
			ProfileDisplayName = profileDisplayName;
			IsProfileEnabled = true;
		}

		private ServerProfileStatus(bool isProfileEnabled, string profileName) {
			IsProfileEnabled = isProfileEnabled;
			ProfileName = profileName;
		}

		public bool IsProfileEnabled { get; private set; }
		public string ProfileName { get; private set; }
		public string ProfileDisplayName { get; private set; }
	}
}
