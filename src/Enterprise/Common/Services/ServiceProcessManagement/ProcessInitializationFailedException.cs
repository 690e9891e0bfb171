/*
 * Exception raised when a started child process closes its standard output without ever writing
 * the ready token; the protected constructor supports serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    [Serializable]
    public class ProcessInitializationFailedException : Exception
    {
        public ProcessInitializationFailedException() { }
        protected ProcessInitializationFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
