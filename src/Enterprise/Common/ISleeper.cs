/*
 * Puts the pause for a given TimeSpan behind an interface.
 */
using System;

namespace Enterprise.Common
{
    public interface ISleeper
    {
        void Sleep(TimeSpan timeSpan);
    }
}
