using System;

namespace Enterprise.Common.WindowsService
{
    /// <summary>
    /// Windows service event source information.
    /// </summary>
    public interface IServiceEventSource
    {
        /// <summary>
        /// Raised when the Windows service starts or stops.
        /// </summary>
        event Action ServiceStarted;
        event Action ServiceStopped;
    }

}
