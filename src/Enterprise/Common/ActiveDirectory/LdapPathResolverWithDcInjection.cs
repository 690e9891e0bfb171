/*
 * Rewrites an LDAP-style path so it names the configured domain controller, dropping any server
 * already in the path. The path is validated against the pattern first, and an empty controller
 * name returns it unchanged.
 */
using System.Text.RegularExpressions;

namespace Enterprise.Common.ActiveDirectory {
  public class LdapPathResolverWithDcInjection : ILdapPathResolver {
    readonly string _domainController;

    public LdapPathResolverWithDcInjection(string domainController) {
      AdvancedGuard.CheckValuesNotNull(new { domainController });
      _domainController = domainController;
    }

    public string ResolvePath(string path) {
      Match match = _pattern.Match(path);
      Guard.CheckTrue(match.Success, "Invalid path: " + path);

      if (string.IsNullOrEmpty(_domainController)) {
        return path;
      }

      return
        GetGroupValue(match, "schema") +
        _domainController + "/" +
        GetGroupValue(match, "path");
    }

    /// <summary>
    /// A group that took no part in the match contributes nothing instead of failing.
    /// </summary>
    static string GetGroupValue(Match match, string groupName) {
      Group group = match.Groups[groupName];
      if (group.Success) {
        return group.Value;
      }

      return string.Empty;
    }

    static readonly Regex _pattern = new Regex(@"(?'schema'\w+://)((?'server'[^=/]+)/)?(?'path'.+)", RegexOptions.Compiled);
  }
}
