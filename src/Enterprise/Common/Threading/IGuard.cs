using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Dispose the passport returned by Acquire to let the next waiter through; a passport that is
    /// never disposed keeps the guard closed.
    /// </summary>
    public interface IGuard
    {
        /// <summary>
        /// Passes the guard or blocks until the guard is released by it's predecessor.
        /// </summary>
        /// <returns>Passport that allows release of the guard</returns>
        IDisposable Acquire();
    }
}
