/*
 * Typed adapter over the static EnumValueLocalizer. It converts an enum value of T to its
 * localized string and back through the held resource provider, reading each value's
 * LocalizationIdAttribute on every call.
 */
namespace Enterprise.Common.Localizing
{
    public sealed class AttributeBasedEnumValueLocalizer<T>: IEnumValueLocalizer<T> where T : struct
    {
        private readonly IResourceProvider _resourceProvider;

        public AttributeBasedEnumValueLocalizer(IResourceProvider resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(resourceProvider);
            _resourceProvider = resourceProvider;
        }

        public string GetLocalizedString(T enumerationValue)
        {
            return EnumValueLocalizer.GetLocalizedValue(enumerationValue, _resourceProvider);
        }

        public T GetValueFromLocalizedString(string localizedString)
        {
            return EnumValueLocalizer.GetValueFromLocalizedString<T>(Guard.GetNotNull(localizedString, "localizedString"),  _resourceProvider);
        }
    }
}
