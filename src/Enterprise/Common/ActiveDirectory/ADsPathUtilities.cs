using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Enterprise.Common.ActiveDirectory
{
    public static class ADsPathUtilities
    {
        #region public api

        public static string ToUserPrincipalName( string adsPath )
        {
            Guard.CheckNotNull(adsPath,nameof(adsPath));

            // Provider is chosen by prefix only and the comparison is culture-sensitive; anything
            // other than WinNT, GC or LDAP throws NotSupportedException.
            if ( adsPath.StartsWith( "WinNT" ) ) // "WinNT://DOMAIN/USER"
                return ConvertFromWinNTPath( adsPath );

            if ( adsPath.StartsWith( "GC" ) || adsPath.StartsWith( "LDAP" ) ) // LDAP://SERVER/CN=USER,CN=Users,DC=test,DC=company,DC=com
                return ConvertFromLDAPPath( adsPath );

            throw new System.NotSupportedException( "ASDI provider not supported." );
        }

        #endregion public api

        #region internal implementation

        private static string ConvertFromLDAPPath( string adsPath )
        {
            // Lazy match takes the first CN value up to the next two-letter RDN, e.g. "USER" from
            // "CN=USER,CN=Users,...".
            var regularUserMatch = Regex.Match( adsPath, @"CN=(?<user>.+?),\w{2}=" );
            string user = regularUserMatch.Result( "${user}" );

            // Every DC component is joined with dots, e.g. "DC=test,DC=company,DC=com" gives
            // "test.company.com"; a path without ",DC=" throws on the empty Aggregate.
            var agregator = Regex.Split( adsPath, ",DC=" ).Skip( 1 )
            .Aggregate( ( aggregation, item ) => aggregation + "." + item );

            return agregator + @"\" + user;
        }

        private static string ConvertFromWinNTPath( string adsPath )
        {
            var regularMatcher = Regex.Match( adsPath, @"://(?:.+/)?(?<domain>[^/]+)/(?<user>.+)" );

            return regularMatcher.Result("${domain}\\${user}");
        }

        #endregion internal implementation
    }
}
