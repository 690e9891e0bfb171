using System;
using System.Collections.Generic;
using Enterprise.Common.Interop.Interfaces.COMInterop;

namespace Enterprise.Common.Interop.Interfaces
{
    /// <summary>
    /// Shows the directory object picker dialog.
    /// </summary>
    public interface IAdObjectPicker
    {
        /// <summary>
        /// Lets the user pick objects from the given scopes; pageAttributes name the directory
        /// attributes fetched for each picked object, and owner is the dialog's owner window (none
        /// by default). Nothing is returned when the user cancels.
        /// </summary>
        IEnumerable<AdPickerSelectedObject> PickObjects(bool multiselect, IEnumerable<ScopeDescription> scopes,
            IEnumerable<string> pageAttributes, IntPtr owner = default(IntPtr));
    }
}
