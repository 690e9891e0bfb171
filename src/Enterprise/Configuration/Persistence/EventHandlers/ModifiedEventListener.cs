/*
 * Relays the persistence manager's Modified event as a parameterless Modified event, but
 * subscribes to the manager only when the supplied events object raises Initializing.
 */
namespace Enterprise.Configuration.Persistence.EventHandlers
{
    using System;
    using Common;

    sealed class ModifiedEventListener
    {
        readonly IPersistenceManager _manager;

        /// <summary>
        /// Starts with a no-op handler, so raising it never hits a null delegate.
        /// </summary>
        public event Action Modified = Actions.DoNothing;

        public ModifiedEventListener(PersistenceEvents events, IPersistenceManager manager)
        {
            Guard.CheckNotNull(events, "events");
            Guard.CheckNotNull(manager, "manager");
            _manager = manager;
            events.Initializing += OnInitializing;
        }

        void OnInitializing()
        {
            _manager.Modified += OnModified;
        }

        void OnModified(object s, EventArgs a)
        {
            Modified();
        }
    }
}
