using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Enterprise.Common.Helpers;
using Microsoft.Win32;

namespace Enterprise.Common
{
    /// <summary>
    /// Helper class for getting the concrete bitness version of the hive in the 32/64 WinVM architecture (WOW64)
    /// </summary>
    public static class SpecificBitnessRegistryExtensions
    {
        /// <summary>
        /// The values are the native predefined root-key handles; only these three hives are
        /// supported, and any other key throws KeyNotFoundException when a value is read.
        /// </summary>
        private static readonly Dictionary<RegistryKey, UIntPtr> HiveRootKeyToHiveMap = new Dictionary<RegistryKey, UIntPtr>
            {
                { Registry.ClassesRoot, new UIntPtr(0x80000000u) },
                { Registry.CurrentUser, new UIntPtr(0x80000001u) },
                { Registry.LocalMachine, new UIntPtr(0x80000002u) },
            };

        /// <summary>
        /// Converts a path under 'Software' to the path of its 32-bit view (Wow6432Node)
        /// when running in a 64-bit process.
        /// </summary>
        /// <param name="simpleSoftwarePath">registry path</param>
        /// <returns>registry path in 32-bit, such as the 'regedit' program is redirecting</returns>
        public static string ConvertRegistrySoftwarePathTo6432Format(this string simpleSoftwarePath)
        {
            // Only paths under Software are checked, ignoring case; any other root throws
            // ArgumentException.
            if (!simpleSoftwarePath.StartsWith("Software\\", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The path should have 'Software' root", "simpleSoftwarePath");
            }

            if (!ProcessHelper.IsCurrentProcess64Bit())
            {
                return simpleSoftwarePath;
            }

            // For example "Software\Vendor\App" becomes "Software\Wow6432Node\Vendor\App".
            return simpleSoftwarePath.Insert("Software\\".Length, "Wow6432Node\\");
        }

        /// <summary>
        /// Use this extension only if you must read from the 32-bit half of the registry from a 64-bit process.
        /// </summary>
        public static string Get32BitValueOn64BitSystem(this RegistryKey hiveRootKey, string keyName, string propertyName)
        {
            // The Wow6432Key access flag opens the 32-bit registry view whatever the bitness of
            // the process.
            return GetValue(hiveRootKey, keyName, propertyName, SecurityAccessFlags.QueryValue | SecurityAccessFlags.Wow6432Key);
        }

        /// <summary>
        /// Root key will be taken as specified by extension, e.g. GetValueIgnoreBitness executed on Registry.LocalMachine will open LocalMachine root key.
        /// </summary>
        public static string GetValueIgnoreBitness(this RegistryKey hiveRootKey, string keyName, string propertyName)
        {
            // The Wow6464Key access flag opens the 64-bit registry view, so a 32-bit process is
            // not redirected.
            return GetValue(hiveRootKey, keyName, propertyName, SecurityAccessFlags.QueryValue | SecurityAccessFlags.Wow6464Key);
        }

        /// <summary>
        /// Returns an empty string when the key cannot be opened or the value cannot be read, so a
        /// missing value and an empty value look the same.
        /// </summary>
        private static string GetValue(RegistryKey hiveRootKey, string keyName, string propertyName, SecurityAccessFlags options)
        {
            Guard.CheckNotNull(keyName, "keyName");
            Guard.CheckNotNull(propertyName, "propertyName");
            IntPtr keyHandle = IntPtr.Zero;
            try
            {
                // The hive root key must be one of the three mapped keys, or the lookup throws
                // before the native call.
                var error = RegOpenKeyEx(HiveRootKeyToHiveMap[hiveRootKey], keyName, 0, options, out keyHandle);
                if (error != 0)
                {
                    return string.Empty;
                }

                // Both buffer and size are 1024; a longer value makes the query fail, and an empty
                // string is returned.
                var stringBuilder = new StringBuilder(1024);
                uint bufferSize = 1024;

                var result = RegQueryValueEx(keyHandle, propertyName, 0, out _, stringBuilder, ref bufferSize);
                if (result == 0)
                {
                    return stringBuilder.ToString();
                }
            }
            finally
            {
                // The handle is closed only if the open succeeded, on both the success and the
                // failure path.
                if (keyHandle != IntPtr.Zero)
                {
                    RegCloseKey(keyHandle);
                }
            }

            return string.Empty;
        }

        [DllImport("Advapi32.dll")]
        private static extern uint RegOpenKeyEx(UIntPtr keyHandle, string subKeyName, uint options, SecurityAccessFlags samDesired, out IntPtr result);

        [DllImport("Advapi32.dll")]
        private static extern uint RegCloseKey(IntPtr keyHandle);

        [DllImport("Advapi32.dll")]
        private static extern int RegQueryValueEx(IntPtr keyHandle, string propertyName, int reserved, out uint storedDataType, StringBuilder valueBuffer, ref uint bufferSize);

        [Flags]
        private enum SecurityAccessFlags
        {
            /// <summary>
            /// Wow6432Node is used by default.
            /// </summary>
            QueryValue = 0x0001,
            /// <summary>
            /// Access flags passed to RegOpenKeyEx; the two view flags select the 64-bit or 32-bit
            /// registry view.
            /// </summary>
            Wow6464Key = 0x0100,
            Wow6432Key = 0x0200,
            
        }

    }
}
