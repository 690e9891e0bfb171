/*
 * Exception raised by RemoteCallsManager when a call tries to register after remote call handling
 * has been shut down. The protected constructor lets the exception be deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common.Remoting
{
  [Serializable]
  public class RemoteCallHandlingStoppedException : Exception
  {
    public RemoteCallHandlingStoppedException()
    {}

    public RemoteCallHandlingStoppedException( string message ) : base( message )
    {}

    public RemoteCallHandlingStoppedException( string message, Exception inner ) : base( message, inner )
    {}

    protected RemoteCallHandlingStoppedException( SerializationInfo info, StreamingContext context ) : base( info, context )
    {}
  }
}
