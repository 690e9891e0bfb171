using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Enterprise.Common.ProcessUtils
{
    /// <summary>
    /// Provides extensions for the <see cref="Process"/> class.
    /// </summary>
    public static class ProcessExtensions
    {
        /// <summary>
        /// Kills process not throwing any exception if the process is already closed.
        /// </summary>
        /// <param name="process">Process to close.</param>
        public static void KillSafely(this Process process)
        {
            try
            {
                // Both exceptions below are treated as the process having already exited.
                process.Kill();
            }
            catch (Win32Exception)
            {
                // Process could already finished
            }
            catch (InvalidOperationException)
            {
                // Process could already finished
            }
        }
    }
}
