/*
 * COM-visible enum of four operation outcomes, numbered 0 to 3 in declaration order, each with a
 * LocalizationId string.
 */
using Enterprise.Common.Localizing;
using System.Runtime.InteropServices;

namespace Enterprise.Common.Licensing
{
    [ComVisible(true)]
    public enum LicenseOperationStatus
    {
        /// <summary>
        /// OperationFail is 0, so an unset LicenseOperationStatus reads as a failure.
        /// </summary>
        [LocalizationId("Licensing_OperationFail")]
        OperationFail = 0,
        [LocalizationId("Licensing_OperationInformational")]
        OperationInformational,
        [LocalizationId("Licensing_OperationSuccess")]
        OperationSuccess,
        [LocalizationId("Licensing_OperationWarning")]
        OperationWarning
    }
}
