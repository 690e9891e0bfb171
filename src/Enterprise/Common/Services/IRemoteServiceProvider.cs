/*
 * Provider that can establish a connection and raises events when the connection is lost or
 * established.
 */
using System;

namespace Enterprise.Common.Services
{
    public interface IRemoteServiceProvider : IProvider
    {
        void EstablishConnection();
        event Action ConnectionLost;
        event Action ConnectionEstablished;
    }
}
