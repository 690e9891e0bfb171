/*
 * Maps an enum value to a localized string by reading its field's LocalizationIdAttribute and
 * asking the resource provider for that resource name. It maps a string back by localizing every
 * value of the enum and picking the one whose text matches. Nothing is cached, so each call
 * repeats the reflection and resource lookups.
 */
using System;
using System.Linq;
using Enterprise.Common.Helpers;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Used for getting localized strings IResourceProvider interface iplementation.
    /// Delegates resource identifier getting to LocalizationIdAttribute.
    /// </summary>
    public static class EnumValueLocalizer
    {
        public static string GetLocalizedValue<T>(T? enumeration, IResourceProvider resourceProvider, string defaultString)where T: struct
        {
            AdvancedGuard.CheckValuesNotNull(resourceProvider);
            // A null nullable returns defaultString without any resource lookup.
            if (!enumeration.HasValue)
            {
                return defaultString;
            }
            return GetLocalizedValue(enumeration.Value, resourceProvider);
        }

        public static string GetLocalizedValue<T>(T enumeration, IResourceProvider resourceProvider) where T : struct
        {
            AdvancedGuard.CheckValuesNotNull(resourceProvider);
            CheckIsEnum<T>();
            var nameArray = ReflectionHelper.GetEnumItemAttributes<T, LocalizationIdAttribute>(enumeration);
            // Single requires exactly one LocalizationIdAttribute on the value's field; none or
            // several throw.
            var localizationIdAttribute = nameArray.Single();

            return GetEnumFieldLocalizedName(localizationIdAttribute, resourceProvider);
        }

        public static T GetValueFromLocalizedString<T>(string localizedValue, IResourceProvider resourceProvider) where T : struct
        {
            CheckIsEnum<T>();
            // Single throws when no value or more than one value localizes to the given text. For
            // example, two fields sharing one resource name make their common string ambiguous.
            return Enum.GetValues(typeof(T)).Cast<T>().Where(enumValue => string.Equals(GetLocalizedValue(enumValue, resourceProvider), localizedValue)).Single();
        }

        private static void CheckIsEnum<T>()
        {
            Guard.CheckTrue<ArgumentException>(typeof(T).IsEnum, () => new ArgumentException(typeof(T) + " is not a enum."));
        }

        private static string GetEnumFieldLocalizedName(LocalizationIdAttribute localizationIdAttribute, IResourceProvider resourceProvider)
        {
            object resource = resourceProvider.GetResource(localizationIdAttribute.ResourceName);
            if( resource != null)
            {
                return resource.ToString();
            }
            // A missing resource yields null, and the reverse lookup then treats
            // that value as not matching any non-null string.
            return null;                        
        }        
    }     
}
