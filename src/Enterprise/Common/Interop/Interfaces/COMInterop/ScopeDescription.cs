namespace Enterprise.Common.Interop.Interfaces.COMInterop
{
    /// <summary>
    /// One scope of the directory object picker: where it looks and which objects it offers.
    /// </summary>
    public sealed class ScopeDescription
    {
        public AdPickerScopeType ScopeType { get; set; }

        public AdPickerScopeFlags ScopeFlags { get; set; }

        public AdPickerUplevelFilterFlags UplevelFilterBothModes { get; set; }

        public AdPickerUplevelFilterFlags UplevelFilterMixedModeOnly { get; set; }

        public AdPickerUplevelFilterFlags UplevelFilterNativeModeOnly { get; set; }

        public AdPickerDownlevelFilterFlags DownlevelFilter { get; set; }
    }
}
