namespace Enterprise.Configuration
{
    /// <summary>
    /// Represents a Null saver which complies to the ISubsetSaver contract.
    /// Validate() method always return true. Save() method doesnt do anything.        
    /// </summary>
    /// <seealso cref="Enterprise.Configuration.ISubsetSaver" />
    public sealed class NullSubsetSaver : ISubsetSaver
    {
        #region Implementation of configuration saver

        /// <summary>
        /// Always reports success, so callers that validate before saving proceed straight to the
        /// no-op save.
        /// </summary>
        public bool Validate()
        {
            return true;
        }

        public void Save()
        {
        }

        #endregion
    }
}
