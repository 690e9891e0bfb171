/*
 * Reports which Exchange server roles are installed by probing the local machine registry. A role
 * counts as present when its key exists under any of three Exchange version paths and holds a
 * ConfiguredVersion value. Any stops at the first path that matches.
 */
using System.Linq;
using Configuration.SecurityForExchange.ExchangeWebServices;
using Microsoft.Win32;

namespace Common
{
  public class ExchangeRolesProvider : IExchangeRolesProvider
  {
    public bool IsMailboxRoleExist
    {
      get { return ExchangeRoleExists("MailboxRole"); }
    }

    public bool IsHubTransportRoleExist
    {
      get { return ExchangeRoleExists("HubTransportRole"); }
    }

    public bool IsEdgeTransportRoleExist
    {
      get { return ExchangeRoleExists("EdgeTransportRole"); }
    }

    private static bool ExchangeRoleExists(string roleName)
    {
      string[] pathElements = new string[] { @"Exchange\v8.0", @"ExchangeServer\v14", @"ExchangeServer\v15" };
      return pathElements.Any(pathElement => ExchangeRoleIsMentionedInRegistry(roleName, pathElement));
    }

    private static bool ExchangeRoleIsMentionedInRegistry(string roleName, string pathElement)
    {
      // Example: MailboxRole with ExchangeServer\v15 opens
      // Software\Wow6432Node\Microsoft\ExchangeServer\v15\MailboxRole, read-only.
      string registryPath = string.Format(@"Software\Wow6432Node\Microsoft\{0}\{1}", pathElement, roleName);
      using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryPath, false))
      {
        // A key that exists but lacks ConfiguredVersion is treated as not configured.
        return registryKey != null && registryKey.GetValue("ConfiguredVersion") != null;
      }
    }
  }
}
