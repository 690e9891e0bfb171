/*
 * Exception signalling that starting the service process is not allowed; the fallback wrapper
 * treats it as a reason to switch to fallback mode.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    [Serializable]
    public class ServiceStartingProhibitedException : Exception
    {
        public ServiceStartingProhibitedException() { }
        protected ServiceStartingProhibitedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
