/*
 * Builds a host name qualified with the machine's IP domain name.
 */
namespace Enterprise.Common
{
    using System.Net;
    using System.Net.NetworkInformation;

    public static class HostAndDomainEnvironment
    {
        /// <summary>
        /// ドメインから修飾されたマシン名を取得します。
        /// </summary>
        public static string FullMachineName
        {
            get
            {
                // With an empty domain name, the result ends in a bare dot.
                return Dns.GetHostName() + "." + IPGlobalProperties.GetIPGlobalProperties().DomainName;
            }
        }
    }
}
