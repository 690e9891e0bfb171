using System;

namespace Enterprise.Common.Interop.Interfaces.COMInterop
{
    /// <summary>
    /// The kinds of location a picker scope covers.
    /// </summary>
    [Flags]
    public enum AdPickerScopeType
    {
        TargetComputer = 0x1,
        JoinedDomain = 0x2,
        GlobalCatalog = 0x4,
        ExternalUpLevel = 0x8,
        ExternalDownLevel = 0x10,
        WorkGroup = 0x20
    }

    /// <summary>
    /// How a picker scope is searched and shown.
    /// </summary>
    [Flags]
    public enum AdPickerScopeFlags
    {
        /// <summary>
        /// The scope selected when the dialog opens.
        /// </summary>
        DefaultScope = 0x1,
        WantProviderWinNt = 0x2,
        WantProviderLdap = 0x4,
        WantProviderGc = 0x8,
        DefaultFilterComputers = 0x10,
        /// <summary>
        /// Only directory (uplevel) objects are offered.
        /// </summary>
        UpLevelOnly = 0x20
    }

    /// <summary>
    /// Which directory (uplevel) objects a picker scope offers.
    /// </summary>
    [Flags]
    public enum AdPickerUplevelFilterFlags
    {
        LimitToComputers = 0x1,
        LimitToUsersAndGroups = 0x2
    }

    /// <summary>
    /// Which downlevel (NT4-style) objects a picker scope offers.
    /// </summary>
    [Flags]
    public enum AdPickerDownlevelFilterFlags
    {
        LimitToHostAndWellKnown = 0x1,
        All = 0x2
    }
}
