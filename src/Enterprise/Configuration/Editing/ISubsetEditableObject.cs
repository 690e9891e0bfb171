using System.ComponentModel;
using Enterprise.Configuration.Subsets;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Enterprise.Configuration.Editing
{
    /// <summary>
    /// Settings interface wrapper that implements <see cref="IEditableObject"/> interface.
    /// <remarks>
    /// Note that default settings object creator is used to create a new <see cref="ISubsetEditableObject"/>.
    /// This may cause delay during creation due to validation proxy creation. 
    /// </remarks>
    /// </summary>
    public interface ISubsetEditableObject : IEditableObject
    {
        /// <summary>
        /// If <see cref="IEditableObject.BeginEdit"/> was called, then <see cref="Validate"/> returns validation results for temporary settings object,
        /// otherwise - <see cref="Validate"/> function returns results for actual settings object.
        /// </summary>
        ValidationResults Validate();
    }
}
