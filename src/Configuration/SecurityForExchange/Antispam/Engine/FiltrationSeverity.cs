/*
 * Orders four filtration levels from Minimum to Maximum, with consecutive values 1 through 4, and
 * exposes them to COM.
 */
using System.Runtime.InteropServices;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    [ComVisible(true)]
    public enum FiltrationSeverity
    {
        /// <summary>
        /// Numbering starts at 1, so the enum's default value of zero matches no named level.
        /// </summary>
        Minimum = 1,
        Standard = Minimum + 1,
        High = Standard + 1,
        Maximum = High + 1,
    }
}
