/*
 * Reduced action set with no clean option: skip (0) or delete (1), so delete differs in value from
 * AntivirusAction.
 */
using Enterprise.Common.Localizing;

namespace Enterprise.Configuration.Subsets.Antivirus
{
    public enum AntivirusRestrictedAction
    {
        [LocalizationId("AvSettings_Skip")] Skip = 0,
        [LocalizationId("AvSettings_DeleteMessage")] Delete = 1
    }
}
