/*
 * Raises ActiveDirectoryBecameAvailable when OnActiveDirectoryBecameAvailable is called. The empty
 * default handler lets the event fire safely even when nothing has subscribed.
 */
using System;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public class ActiveDirectoryStatusManager : IActiveDirectoryStatusManager, IActiveDirectoryStatusWatcher
    {
        public event Action ActiveDirectoryBecameAvailable = delegate { };

        public void OnActiveDirectoryBecameAvailable()
        {
            ActiveDirectoryBecameAvailable();
        }
    }
}
