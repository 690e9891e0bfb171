using System.Runtime.InteropServices;

namespace Common.Dashboard
{
    /// <summary>
    /// Contract of object that provides dashboard data to external components.
    /// </summary>
    [Guid( "4D14E1AD-71FA-4D8D-AAB1-CDAE3A13FBB1" )]
    [ComVisible( true )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    public interface IDashboardDataProvider
    {
        /// <summary>
        /// Provides dashboard data.
        /// </summary>
        /// <returns>XML that contains all dashboard data.</returns>
        string ProvideData();
    }
}
