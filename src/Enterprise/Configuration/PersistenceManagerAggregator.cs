using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Implements <see cref="IPersistenceManager"/>.
    /// </summary>
    public sealed class PersistenceManagerAggregator :
        IPersistenceManager, ISubsetSaver
    {
        /// <summary>
        /// Creates <see cref="PersistenceManagerAggregator"/> from a collection of <see cref="IPersistenceManager"/>.
        /// </summary>
        /// <param name="managers">List of <see cref="IPersistenceManager"/>.</param>
        /// <exception cref="ArgumentNullException">Thrown if argument is null.</exception>
        public PersistenceManagerAggregator(params IPersistenceManager[] managers)
        {
            // Null entries are rejected before any manager is stored or subscribed, so a bad list
            // leaves no handlers behind.
            Guard.CheckNotNull(managers, "managers");
            foreach (var manager in managers)
            {
                Guard.CheckNotNull(manager, "manager");
            }
            _managers = new List<IPersistenceManager>(managers);
            foreach (var manager in managers)
            {
                // Each inner Modified is re-raised with the aggregator as sender and empty args.
                manager.Modified += (o, e) => _modified(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Loads every <see cref="IPersistenceManager"/> from the list.
        /// </summary>
        public void Load()
        {
            foreach (var manager in _managers)
            {
                // Managers are loaded in the given order; an exception stops the rest.
                manager.Load();
            }
        }

        /// <summary>
        /// Validates on every <see cref="IPersistenceManager"/> from the list.
        /// </summary>
        public bool Validate()
        {
            // All stops at the first manager that fails, so later managers are not validated.
            return _managers.All(m => m.Validate());
        }

        /// <summary>
        /// Saves to every <see cref="IPersistenceManager"/> from the list.
        /// </summary>
        public void Save()
        {
            foreach (var manager in _managers)
            {
                // There is no validation across all managers first; if one throws, the earlier
                // ones have already saved.
                manager.Save();
            }
        }

        public void OnLoading(object sender, EventArgs args)
        {
            this.Load();
        }

        public void OnSaving(object sender, EventArgs args)
        {
            this.Save();
        }

        /// <summary>
        /// <see cref="IPersistenceManager.IsModified"/>.
        /// </summary>
        public bool IsModified
        {
            get { return _managers.Any(manager => manager.IsModified); }
        }

        public event EventHandler Modified
        {
            add { _modified += value; }
            remove { _modified -= value; }
        }

        private event EventHandler _modified = Actions.DoNothing;
		private readonly IList<IPersistenceManager> _managers;
    }
}
