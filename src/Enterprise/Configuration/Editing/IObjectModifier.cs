namespace Enterprise.Configuration.Editing
{
    /// <summary>
    /// Provides means for editing configuration objects.
    /// Removes objects from all caches and updates them on modification.
    /// </summary>
    public interface IObjectModifier
    {
        /// <summary>
        /// Signals that object is going to be modified.
        /// All pooled instances are removed from cache.
        /// Objects obtained from cache after this call would be updated on modification.
        /// </summary>
        /// <typeparam name="T">
        /// Settings interface type.
        /// </typeparam>
        IObjectModification<T> BeginModify<T>(T obj) where T : class;
    }
}
