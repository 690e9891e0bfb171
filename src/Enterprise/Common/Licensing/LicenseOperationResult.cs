/*
 * Immutable, COM-visible pair of a licensing operation's status and its detailed status code, with
 * an invariant-culture ToString.
 */
namespace Enterprise.Common.Licensing
{
    using System.Globalization;
    using System.Runtime.InteropServices;

    [System.Serializable]
    [Guid("950CEA45-453B-4327-BC84-6CAE30BA2778")]
    [ComVisible(true)]
    public struct LicenseOperationResult
    {
        private readonly LicenseOperationStatus _status;
        private readonly LicenseOperationStatusCode _statusCode;

        public LicenseOperationResult(LicenseOperationStatus status, LicenseOperationStatusCode statusCode)
        {
            _status = status;
            _statusCode = statusCode;
        }

        public LicenseOperationStatus Status
        {
            get
            {
                return _status;
            }
        }

        public LicenseOperationStatusCode StatusCode
        {
            get
            {
                return _statusCode;
            }
        }
        
        public override string ToString()
        {
            // Enums print by name, or as a number when the value has no defined name.
            return string.Format(CultureInfo.InvariantCulture, "Status : {0}, StatusCode: {1}", Status, StatusCode);
        }
    }
}
