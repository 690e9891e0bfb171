namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// A helper class to retrieving the name of the machine.
    /// </summary>
    public class ServerNameProvider
    {
        /// <summary>
        /// Gets the name of the machine running application.
        /// </summary>
        /// <value>The name of the server.</value>
        public static string ServerName
        {
            get
            {
                // Resolves the local host name through DNS to get its fully qualified name, so it
                // needs name resolution to work.
                return System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).HostName;
            }
        }
    }
}
