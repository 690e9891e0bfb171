namespace Enterprise.Configuration.Editing
{
    /// <summary>
    /// Wraps a subset in an editable object.
    /// </summary>
    public interface ISubsetEditableObjectProvider
    {
        /// <summary>
        /// Provides instance of <see cref="ISubsetEditableObject"/> based on <c>subset</c> instance.
        /// </summary>
        ISubsetEditableObject GetEditableObject(object subset);
    }
}
