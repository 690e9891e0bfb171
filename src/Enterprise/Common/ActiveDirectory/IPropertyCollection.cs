/*
 * Looks up a directory entry's property values by name and checks whether a property is present.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public interface IPropertyCollection
    {
        IPropertyValueCollection this[string propertyName] { get; }

        bool Contains(string propertyName);
    }
}
