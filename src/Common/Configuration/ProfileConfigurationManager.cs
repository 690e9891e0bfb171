/*
 * Helpers for reading and editing the profiles list subset through a configuration manager. Each
 * editing method loads the whole list, changes it in memory and saves the whole list back,
 * skipping the save when nothing was changed.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Configuration.SecurityForExchange.Profiles;
using Enterprise.Common;
using Enterprise.Configuration.ClientHolder.Interfaces;

namespace Common.Configuration
{
	public class ProfileConfigurationManager {
        readonly IConfigurationManager _configurationManager;

        public ProfileConfigurationManager(IConfigurationManager configurationManager) { 
            AdvancedGuard.CheckValuesNotNull(new { configurationManager });
            this._configurationManager = configurationManager;
        }

        public ReadOnlyCollection<IProfileSettings> GetProfiles() { 
            // ToList copies the profile references into a new list, so the returned read-only
            // collection does not grow or shrink with later edits to the loaded subset.
            return this._configurationManager.Load<IProfilesListSubset>().Profiles.ToList().AsReadOnly();
        }

        public void RemoveServerFromProfile(string serverName) {
            IProfilesListSubset profileList = this._configurationManager.Load<IProfilesListSubset>();
            var profileMembers = from profile in profileList.Profiles 
                                 from member in profile.Members
                                 where member.ProfileMemberEquals(serverName)
                                 select new { profile, member };
            // Only the first profile containing a matching member is changed; if the server
            // appears in several profiles, the others keep it. With no match nothing is saved.
            var found = profileMembers.FirstOrDefault();
            if (found == null) return;
            found.profile.Members.Remove(found.member);
            this._configurationManager.Save(profileList);
        }

        public void ModifyProfile(string profileName, System.Action<IProfilesListSubset, IProfileSettings> modifyProfile) {
            IProfilesListSubset profileList = this._configurationManager.Load<IProfilesListSubset>();
            // SingleOrDefault throws if more than one profile matches the name; an unknown name
            // returns without calling the delegate or saving.
            IProfileSettings profile = profileList.Profiles.SingleOrDefault(p => p.ProfileEquals(profileName));
            if (profile == null) return;
            modifyProfile(profileList, profile);
            this._configurationManager.Save(profileList);
        }

        public bool ModifyProfileList(string caption, System.Func<IProfilesListSubset, bool> modifyProfileList) {
            IProfilesListSubset profileList = this._configurationManager.Load<IProfilesListSubset>();
            // The delegate decides whether to save by returning true; a false result leaves the
            // stored list untouched and is passed back to the caller.
            if (!modifyProfileList(profileList)) return false;
            this._configurationManager.Save(profileList);
            return true;
        }
	}
}
