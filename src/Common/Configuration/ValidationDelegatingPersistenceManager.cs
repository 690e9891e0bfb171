using System;
using Enterprise.Common;
using Enterprise.Configuration;

namespace Common.Configuration
{
    /// <summary>
    /// Persistence manager that delegates validation to a provided method.
    /// </summary>
    public class ValidationDelegatingPersistenceManager : IPersistenceManager
    {
        #region Private fields

        private readonly Func<bool> _validationPredicate;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the persistence manager.
        /// </summary>
        /// <param name="validationPredicate">The validation predicate to use in validation.</param>
        public ValidationDelegatingPersistenceManager(Func<bool> validationPredicate)
        {
            AdvancedGuard.CheckValuesNotNull(validationPredicate);

            _validationPredicate = validationPredicate;
        }

        #endregion

        #region Implementation of IPersistenceManager

        /// <summary>
        /// <see cref="IPersistenceManager.Modified"/>
        /// </summary>
        public event EventHandler Modified;

        /// <summary>
        /// <see cref="IPersistenceManager.IsModified"/>
        /// </summary>
        public bool IsModified
        {
            get { return false; }
        }

        /// <summary>
        /// <see cref="IPersistenceManager.Load"/>
        /// </summary>
        public void Load()
        {
        }

        /// <summary>
        /// <see cref="IPersistenceManager.Validate"/>
        /// </summary>
        public bool Validate()
        {
            // Validation is the only real behaviour; Load and Save do nothing and IsModified is
            // always false, so nothing is ever read, written or reported as changed.
            return _validationPredicate();
        }

        #endregion

        #region Implementation of ISubsetSaver

        /// <summary>
        /// <see cref="ISubsetSaver.Save"/>
        /// </summary>
        public void Save()
        {
        }

        #endregion
    }
}
