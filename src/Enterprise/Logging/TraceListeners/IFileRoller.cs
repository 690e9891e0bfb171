/*
 * Exposes the current StreamWriter, a RollIfNecessary call that returns a StreamWriter, an Update
 * call, and an AfterRoll event.
 */
using System;
using System.IO;

namespace Enterprise.Logging.TraceListeners
{

    public interface IFileRoller
    {
        StreamWriter Writer { get; }
        StreamWriter RollIfNecessary();
        void Update();
        event Action<AfterRollEventArgs> AfterRoll;
    }
}
