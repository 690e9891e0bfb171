using System;
using System.Threading;

namespace Enterprise.Common
{
    /// <summary>
    /// Provides method to block current thread.
    /// </summary>
    public class Sleeper : ISleeper
    {
        /// <summary>
        /// Blocks thread for specified time.
        /// </summary>
        /// <param name="timeSpan">timeout to sleep</param>
        public void Sleep(TimeSpan timeSpan)
        {  
            // Besides non-negative values, only -1 ms (infinite) is accepted; other negatives
            // throw ArgumentOutOfRangeException.
            Thread.Sleep(timeSpan);
        }
    }
}
