using System.Net;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.Network
{
    public static class NetworkCredentialHelper
    {
        public static NetworkCredential CreateCredential(string account, string password)
        {
            Guard.CheckNotNull(account, "account");
            Guard.CheckNotNull(password, "password");

            // probably, account contains domain name
            if (account.Contains("@"))
            {
                var userName = string.Empty;
                var domainName = string.Empty;

                // The first action sets the user name and the second sets the domain. Any part not
                // assigned stays empty, and both are trimmed.
                account.Split('@').GetMultiple(user => userName = user.Trim(), domain => domainName = domain.Trim());
                return new NetworkCredential { UserName = userName, Password = password, Domain = domainName };
            }

            // This is checked only after '@', so an account holding both separators takes the '@'
            // branch. Here the actions are reversed, with the domain first.
            if (account.Contains("\\"))
            {
                var userName = string.Empty;
                var domainName = string.Empty;

                account.Split('\\').GetMultiple(domain => domainName = domain.Trim(), user => userName = user.Trim());
                return new NetworkCredential { UserName = userName, Password = password, Domain = domainName };
            }

            return new NetworkCredential(account, password, ".");
        }
    }
}
