using System.Threading;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Provides useful methods for thread tasks.
    /// </summary>
    public static class ThreadHelper
    {
        ///<summary>
        /// Starts thread with given <paramref name="threadStart"/> delegate
        /// in STA apartament state and joins it.
        ///</summary>
        ///<param name="threadStart">A delegate executed by created thread.</param>
        public static void StartAndJoinThreadInStaApartamentState(ThreadStart threadStart)
        {
            var thread = new Thread(threadStart);
            // Must be set before Start. STA is what COM and Windows Forms components need. The
            // caller blocks until the delegate ends, and its exceptions do not reach the caller.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }
    }
}
