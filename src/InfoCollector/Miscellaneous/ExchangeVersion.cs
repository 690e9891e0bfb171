/*
 * Captures an Exchange version string and role list from a provider once, at construction. It
 * derives the product variety from the version's first dotted component each time it is read, and
 * reports mailbox-role presence by key lookup.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace InfoCollector.Miscellaneous
{
   public class ExchangeVersion
   {
      public ExchangeVersion(IExchangeInfoProvider exchInfoProvider)
      {
         Version = exchInfoProvider.GetVersion();
         Roles = exchInfoProvider.ListRoles();
      }

      public ExchangeVariety Variety
      {
         get
         {
            // e.g. '15.00.0847.032'
            string[] components = Version.Split('.');

            // Only a four-part version is mapped; e.g. '14.03.0123.004' gives '14' and
            // Exchange2010, while '15.0' or an unknown first part such as '9' falls through to the
            // trace and Exchange2007.
            if (components.Length == 4)
            {
               ExchangeVariety result;
               if (FirstComponentOfExchangeVersionToExchangeVarietyMap.TryGetValue(components[0],
                  out result))
               {
                  return result;
               }
            }

            Trace.WriteLine("Could not detect ExchangeVariety for Version = " + Version);
            return ExchangeVariety.Exchange2007;
         }
      }

      public string Version { get; private set; }
      public Dictionary<string, string> Roles { get; private set; }

      public bool HasMailboxRole
      {
         // Only the dictionary key matters; the role's value is not inspected.
         get { return Roles.ContainsKey(ExchangeMailboxRole); }
      }

      private const string ExchangeMailboxRole = "MailboxRole";

      private static readonly Dictionary<string, ExchangeVariety>
        FirstComponentOfExchangeVersionToExchangeVarietyMap
           = new Dictionary<string, ExchangeVariety>
                     {
                        { "8", ExchangeVariety.Exchange2007 },
                        { "14", ExchangeVariety.Exchange2010 },
                        { "15", ExchangeVariety.Exchange2013 }
                     };
   }
}
