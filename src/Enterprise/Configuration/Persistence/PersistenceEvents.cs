/*
 * Holds parameterless load, save, initialize and modify events, each starting with a no-op handler
 * so raising them needs no null check.
 */
namespace Enterprise.Configuration.Persistence
{
    using System;
    using Common;

    public sealed class PersistenceEvents
    {
        public event Action Loading = Actions.DoNothing;
        public event Action Saving = Actions.DoNothing;
        public event Action Initializing = Actions.DoNothing;
        public event Action Modified = Actions.DoNothing;

        public Action<bool> ModifiedHandler { get; set; }

        public bool IsModified
        {
            set
            {
                // Passes the flag to ModifiedHandler, which must be assigned first, then raises
                // Modified whatever the value.
                ModifiedHandler(value);
                Modified();
            }
        }

        public void RaiseLoading()
        {
            Loading();
        }

        public void RaiseSaving()
        {
            Saving();
        }

        public void RaiseInitializing()
        {
            Initializing();
        }
    }
}
