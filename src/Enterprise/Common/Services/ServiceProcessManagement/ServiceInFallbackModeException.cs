/*
 * Serializable exception raised when an operation is requested while the service is in fallback
 * mode and no result can be produced.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    [Serializable]
    public class ServiceInFallbackModeException : Exception
    {
        public ServiceInFallbackModeException() { }
        protected ServiceInFallbackModeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
