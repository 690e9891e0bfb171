/*
 * COM-visible enum of four functionality levels, numbered 0 to 3 in declaration order, each tagged
 * with a LocalizationId string.
 */
using Enterprise.Common.Localizing;
using System.Runtime.InteropServices;

namespace Enterprise.Common.Licensing
{
    [ComVisible(true)]
    public enum FunctionalityLevel
    {
        /// <summary>
        /// FullFunctionality is pinned to 0, so it is also default(FunctionalityLevel).
        /// </summary>
        [LocalizationId("Licensing_FunctionalityLevelFullFunctionality")]
        FullFunctionality = 0,
        [LocalizationId("Licensing_FunctionalityLevelFunctionWithoutUpdates")]
        FunctionWithoutUpdates,
        [LocalizationId("Licensing_FunctionalityLevelNoFeatures")]
        NoFeatures,
        [LocalizationId("Licensing_FunctionalityLevelOnlyUpdates")]
        OnlyUpdates
    };
}
