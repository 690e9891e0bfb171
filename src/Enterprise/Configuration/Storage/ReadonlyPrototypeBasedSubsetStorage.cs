/*
 * Base for storages that never read stored data. Load wraps whatever GetPrototype returns as an
 * available subset, and Save always throws NotSupportedException. SettingsType is simply the
 * generic argument.
 */
namespace Enterprise.Configuration.Storage
{
    using System;

    using Enterprise.Common;

    /// <summary>Represents a subset storage which get it's prototype from overridable function and doesnt allow saving </summary>
    /// <typeparam name="T">Subset type.</typeparam>
    public abstract class ReadonlyPrototypeBasedSubsetStorage<T> : ISubsetStorage
        where T : class
    {
        #region Methods

        /// <summary>Gets configuration prototype</summary>
        public abstract T GetPrototype();

        #endregion

        #region Implementation of ISubsetStorage

        public Type SettingsType
        {
            get { return typeof(T); }
        }

        public SubsetLoadingResult Load()
        {
            // GetPrototype runs again on every Load, so each call gets whatever the override
            // returns at that moment.
            return new SubsetLoadingResult(GetPrototypeSafe());
        }

        public void Save(object settings)
        {
            // The message starts with the concrete storage type, so the log shows which read-only
            // storage was asked to save.
            throw new NotSupportedException(GetType() + " doesn't support settings saving.");
        }

        #endregion

        #region Methods

        private object GetPrototypeSafe()
        {
            // A null prototype is rejected here with the ContractViolationException built below,
            // naming the concrete type whose override broke the rule.
            return Guard.GetNotNull(GetPrototype(), ThrowViolationException);
        }

        #endregion

        #region Utility methods

        private ContractViolationException ThrowViolationException()
        {
            return new ContractViolationException(GetType() + ".GetPrototype method implemented incorrectly: it may not return null though returned it.");
        }

        #endregion
    }
}
