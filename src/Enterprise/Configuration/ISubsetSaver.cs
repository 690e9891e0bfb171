namespace Enterprise.Configuration
{
    /// <summary>
    /// Call Validate before Save.
    /// </summary>
    public interface ISubsetSaver
    {
        /// <summary>
        /// Performs validation and returns true if it passed.
        /// </summary>
        bool Validate();

        /// <summary>
        /// Saves object
        /// </summary>
        void Save();
    }
}
