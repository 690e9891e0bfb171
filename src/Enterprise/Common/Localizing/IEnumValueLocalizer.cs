/*
 * Converts a value-type T to a localized string and converts such a string back.
 */
namespace Enterprise.Common.Localizing
{
    public interface IEnumValueLocalizer<T> where T : struct
    {
        string GetLocalizedString(T enumerationValue);
        T GetValueFromLocalizedString(string localizedString);
    }
}
