/*
 * COM-visible IUnknown interface that resets the subset named by its interface type name to
 * default values; COM callers bind to the fixed Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace Enterprise.Configuration.DefaultValues
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    [Guid("82E6FC11-F2EA-42A7-AAF9-63B15DADA813")]
    public interface IResetterSubsetToDefaultValues
    {
        void ResetSubsetToDefaultValues(string subsetInterfaceTypeName);
    }
}
