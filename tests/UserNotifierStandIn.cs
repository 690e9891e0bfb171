using System;
using System.Collections.Generic;
using Enterprise.InfoCollector;
using InfoCollector.Miscellaneous;

namespace Tests
{
    /// <summary>
    /// Takes the place of the message boxes: registered as the program's IUserNotifier for a test,
    /// it records what the user is told and answers confirmations as the test says.
    /// </summary>
    public sealed class UserNotifierStandIn : IUserNotifier, IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        readonly bool _answer;

        public UserNotifierStandIn(bool answer)
        {
            _answer = answer;
            ServiceLocator.RegisterService<IUserNotifier>(this);
        }

        public bool Notify(string message, string title, bool confirmWithUser)
        {
            Messages.Add(message);
            return _answer;
        }

        public void Dispose()
        {
            ServiceLocator.UnregisterService<IUserNotifier>();
        }
    }
}
