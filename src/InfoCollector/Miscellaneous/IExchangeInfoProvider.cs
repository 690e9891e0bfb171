/*
 * Declares a version enum with three values and a provider that returns a version string and a
 * string-to-string dictionary of roles.
 */
using System.Collections.Generic;

namespace InfoCollector.Miscellaneous
{
    public enum ExchangeVariety
    {
        Exchange2007,
        Exchange2010,
        Exchange2013
    }

    public interface IExchangeInfoProvider
    {
        string GetVersion();
        Dictionary<string, string> ListRoles();
    }
}
