using System;
using System.Linq;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Interop.Interfaces;
using Enterprise.Common.Interop.Interfaces.COMInterop;
using Enterprise.Common.Threading;
using System.Windows.Forms;

namespace Enterprise.Common.Ui
{
    /// <summary>
    /// Provides a way of selecting an user or computer using <see cref="IAdObjectPicker"/>.
    /// </summary>
    public static class SelectActiveDirectoryObjectHelper
    {
        /// <summary>
        /// Gets computer using specified <see cref="IAdObjectPicker"/> dialog and executes specified action with
        /// the result.
        /// </summary>
        /// <param name="picker">A <see cref="IAdObjectPicker"/> to show dialog.</param>
        /// <param name="action">A <see cref="Action{String}"/> to execute with the resula.</param>
        public static void SelectComputer(IAdObjectPicker picker, Action<string> action)
        {
            AdvancedGuard.CheckValuesNotNull(new { picker, action });
            // Single selection over computers found through the WinNT, LDAP and global catalog
            // providers, including workgroup hosts.
            var selectedObjects = picker.PickObjects(
                multiselect: false,
                scopes: new[]
                {
                    new ScopeDescription
                    {
                        DownlevelFilter = AdPickerDownlevelFilterFlags.LimitToHostAndWellKnown,
                        ScopeFlags =
                            AdPickerScopeFlags.WantProviderWinNt |
                            AdPickerScopeFlags.WantProviderLdap |
                            AdPickerScopeFlags.WantProviderGc |
                            AdPickerScopeFlags.DefaultFilterComputers,
                        ScopeType =
                            AdPickerScopeType.GlobalCatalog |
                            AdPickerScopeType.JoinedDomain |
                            AdPickerScopeType.ExternalUpLevel |
                            AdPickerScopeType.ExternalDownLevel |
                            AdPickerScopeType.WorkGroup,
                        UplevelFilterBothModes = AdPickerUplevelFilterFlags.LimitToComputers,
                        UplevelFilterMixedModeOnly = AdPickerUplevelFilterFlags.LimitToComputers,
                        UplevelFilterNativeModeOnly = AdPickerUplevelFilterFlags.LimitToComputers
                    }
                },
                pageAttributes: new[] { "dNSHostName" })
                .ToArray();

            // A cancelled or empty selection skips the action entirely.
            if (!selectedObjects.Any())
                return;

            var processed = selectedObjects.First();
            // A missing attribute becomes an empty string and then falls back to the object's
            // Name.
            var computerName = processed.Attributes["dNSHostName"] ?? string.Empty;
            var name = !string.IsNullOrEmpty(computerName.ToString())
                ? computerName.ToString()
                : processed.Name;

            action(name);
        }

        /// <summary>
        /// Gets user using specified <see cref="IAdObjectPicker"/> dialog and executes specified action with
        /// the result.
        /// </summary>
        /// <param name="picker">A <see cref="IAdObjectPicker"/> to show dialog.</param>
        /// <param name="action">A <see cref="Action{String}"/> to execute with the resula.</param>
        public static void SelectUser(IAdObjectPicker picker, Action<string> action)
        {
            // Uses the calling thread's active window, which may be zero if the thread has none.
            InternalSelectUser(picker, action, WindowFindHelper.GetActiveWindow());
        }

        /// <summary>
        /// Gets user using specified <see cref="IAdObjectPicker"/> dialog and process and window title
        /// and executes specified action with the result.
        /// </summary>
        /// <param name="picker">A <see cref="IAdObjectPicker"/> to show dialog.</param>
        /// <param name="action">A <see cref="Action{String}"/> to execute with the resula.</param>
        /// <param name="processName">A name of a process with window to find.</param>
        /// <param name="windowTitle">A title of a window to find.</param>
        public static void SelectUser(IAdObjectPicker picker, Action<string> action, string processName,
            string windowTitle)
        {
            AdvancedGuard.CheckValuesNotNull(new { picker, action, processName, windowTitle });
            // The picker runs on a separate STA thread, which the COM dialog needs; the caller
            // blocks until it closes.
            ThreadHelper.StartAndJoinThreadInStaApartamentState(() =>
            {
                FormHelper.Show(processName, windowTitle, owner =>
                {
                    // The handle of the found window, when one is found, owns the dialog, keeping it
                    // in front of that process's window.
                    InternalSelectUser(picker, action, owner != null ? owner.Handle : IntPtr.Zero);
                });
            });
        }

        private static void InternalSelectUser(IAdObjectPicker picker, Action<string> action, IntPtr owner)
        {
            // The first scope lists the target computer's local users and groups; the second, the
            // default scope, lists domain and external ones.
            var selectedObjects = picker.PickObjects(
                owner: owner,
                multiselect: false,
                scopes: new[]
                    {
                        new ScopeDescription
                            {
                                DownlevelFilter = AdPickerDownlevelFilterFlags.All,
                                ScopeFlags = AdPickerScopeFlags.UpLevelOnly,
                                ScopeType = AdPickerScopeType.TargetComputer,
                                UplevelFilterBothModes = AdPickerUplevelFilterFlags.LimitToUsersAndGroups,
                                UplevelFilterMixedModeOnly = AdPickerUplevelFilterFlags.LimitToUsersAndGroups,
                                UplevelFilterNativeModeOnly = AdPickerUplevelFilterFlags.LimitToUsersAndGroups
                            },
                        new ScopeDescription
                            {
                                DownlevelFilter = AdPickerDownlevelFilterFlags.All,
                                ScopeFlags = AdPickerScopeFlags.UpLevelOnly | AdPickerScopeFlags.DefaultScope,
                                ScopeType =
                                    AdPickerScopeType.GlobalCatalog |
                                    AdPickerScopeType.JoinedDomain |
                                    AdPickerScopeType.ExternalUpLevel |
                                    AdPickerScopeType.ExternalDownLevel,
                                UplevelFilterBothModes = AdPickerUplevelFilterFlags.LimitToUsersAndGroups,
                                UplevelFilterMixedModeOnly = AdPickerUplevelFilterFlags.LimitToUsersAndGroups,
                                UplevelFilterNativeModeOnly = AdPickerUplevelFilterFlags.LimitToUsersAndGroups
                            }
                    },
                pageAttributes: new string[0]);

            if (!selectedObjects.Any())
                return;

            var result = selectedObjects.First();
            // Uses the UPN when the directory gives one, otherwise derives one from the ADsPath.
            action(!String.IsNullOrEmpty(result.UserPrincipalName)
                ? result.UserPrincipalName
                : ADsPathUtilities.ToUserPrincipalName(result.ADsPath));
        }
    }
}
