/*
 * Signals a copy in which the destination accepted fewer bytes than were read.
 */
namespace Enterprise.Common.Interop
{
    using System;

    [Serializable]
    sealed class StreamWriteException : Exception
    {
        public StreamWriteException()
        {
            
        }
    }
}
