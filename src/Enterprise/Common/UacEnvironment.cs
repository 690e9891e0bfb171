using System;
using Microsoft.Win32;

namespace Enterprise.Common
{
    /// <summary>
    /// Provides an interface to check on UAC environment settings.
    /// </summary>
    public class UacEnvironment : IUacEnvironment
    {
        private const string UacKeyName = @"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Policies\System";
        private const string UacValueName = "EnableLUA";
        private const int DefaultUacEnabledValue = 0;

        /// <summary>
        /// Checks whether UAC is enabled on a current machine environment.
        /// </summary>
        public bool IsUacEnabled
        {
            // Returns 0, meaning disabled, when the value is missing; Registry.GetValue returns
            // null for a missing key, which Convert.ToBoolean turns into false. Any non-zero value
            // counts as enabled.
            get { return Convert.ToBoolean(Registry.GetValue(UacKeyName, UacValueName, DefaultUacEnabledValue)); }
        }
    }
}
