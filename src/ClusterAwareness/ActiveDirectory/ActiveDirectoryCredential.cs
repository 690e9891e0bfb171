/*
 * Immutable value grouping a server name, user name and password; the properties hand back exactly
 * what the constructor received.
 */
namespace ClusterAwareness.ActiveDirectory
{
    public struct ActiveDirectoryCredential
    {
        private readonly string _server;
        private readonly string _userName;
        private readonly string _password;

        /// <summary>
        /// Stores the three strings as given, with no checks; a default instance made without this
        /// constructor holds null in all three.
        /// </summary>
        public ActiveDirectoryCredential(string server, string userName, string password)
        {
            _server = server;
            _userName = userName;
            _password = password;
        }

        public string Server
        {
            get { return _server; }
        }

        public string UserName
        {
            get { return _userName; }
        }

        public string Password
        {
            get { return _password; }
        }
    }
}
