using System.ServiceModel;
using System.Runtime.InteropServices;

using Enterprise.Common.Localizing;

namespace Enterprise.Common.Licensing
{
    /// <summary>
    /// Visible to COM with explicit numbers, so the values must not change; Absent also covers an
    /// unknown key.
    /// </summary>
    [ComVisible(true)]
    public enum LicenseKeyType
    {
        [LocalizationId("Licensing_KeyTypeBeta")]
        Beta = 0,             // Beta key
        [LocalizationId("Licensing_KeyTypeCommercial")]
        Commercial = 1,       // Commercial key
        [LocalizationId("Licensing_KeyTypeOEM")]
        OEM = 2,              // OEM key
        [LocalizationId("Licensing_KeyTypeSubscription")]
        Subscription = 3,     // Subscription key
        [LocalizationId("Licensing_KeyTypeSubscriptionProtection")]
        SubscriptionProtection = 4, // Subscription protection key
        [LocalizationId("Licensing_KeyTypeTest")]
        Test = 5,             // Internal testing key
        [LocalizationId("Licensing_KeyTypeTrial")]
        Trial = 6,            // Trial key
        [LocalizationId("Licensing_KeyTypeAbsent")]
        Absent = 7            // === Unknown or Absent license ===
    };
}
