/*
 * Actions for a scanned object: skip (0), clean (1) or delete (2), each with a localization id.
 */
using Enterprise.Common.Localizing;

namespace Enterprise.Configuration.Subsets.Antivirus
{
    public enum AntivirusAction
    {
        [LocalizationId("AvSettings_Skip")]Skip = 0,
        [LocalizationId ("AvSettings_DeleteObject")] Clean = 1,
        [LocalizationId("AvSettings_DeleteMessage")]Delete = 2
    }
}
