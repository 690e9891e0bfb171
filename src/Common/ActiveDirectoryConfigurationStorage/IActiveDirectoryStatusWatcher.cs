/*
 * One parameterless event, so handlers learn only that it fired.
 */
using System;

namespace Common.ActiveDirectoryConfigurationStorage
{
    public interface IActiveDirectoryStatusWatcher
    {
        event Action ActiveDirectoryBecameAvailable;
    }
}
