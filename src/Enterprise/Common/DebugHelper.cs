using System;
using System.Diagnostics;

namespace Enterprise.Common
{
    /// <summary>
    /// Convenient class to enable profiling or debug
    /// hot places of code without ability to recompile.
    /// </summary>
    public static class DebugHelper
    {
        #region Public

        /// <summary>
        /// Check environment variable KLDEBUG_ATTACH_DEBUGGER_ON_START
        /// and attach debug session to current process when variable 
        /// equals "1". Normally it will simply attach debugger to your
        /// process.
        /// </summary>
        /// <remarks>
        /// We use environment variable to enable debugging because 
        /// it is available almost everywhere. If you can't set this
        /// variable then since you can replace binaries as you wish
        /// you can hardcode this debug attach routine to anywhere.
        /// </remarks>
        public static void AttachDebuggerIfEnabled()
        {
            string debugData = Environment.GetEnvironmentVariable("KLDEBUG_ATTACH_DEBUGGER_ON_START");
            if (debugData == "1")
            {
                // Debugger.Launch prompts to attach a debugger and blocks until one is chosen or
                // the prompt is dismissed, so this must not be enabled unattended.
                Debugger.Launch();
            }
        }

        #endregion

    }
}
