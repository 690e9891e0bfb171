/*
 * Builds a full map at construction from each enum value of T to its localized string, then
 * answers both directions from that map. The map comes from an instance of the localizer type
 * named in the enum's EnumLocalizerTypeAttribute. Its size must match the number of enum names, so
 * a localizer that leaves out entries is rejected up front.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Enterprise.Common.Helpers;

namespace Enterprise.Common.Localizing
{
    public class DictionaryProviderBasedEnumValueLocalizer<T>: IEnumValueLocalizer<T> where T : struct
    {
        private readonly IDictionary<T, string> _localizedEnumItemsDictionary;

        public DictionaryProviderBasedEnumValueLocalizer(IResourceProvider resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(resourceProvider);
            _localizedEnumItemsDictionary = CreateLocalizedValuesDictionary(resourceProvider);

            // Counts names rather than distinct values, so an enum with two names sharing one
            // value gives a name count one higher than the number of dictionary keys.
            var enumFieldsCount = Enum.GetNames(typeof(T)).Count();
            var message = string.Format("Enum localizer dictionary contains invalid number of items for {0} enum type",typeof(T).FullName);

            Guard.CheckTrue(_localizedEnumItemsDictionary.Count == enumFieldsCount, message);
        }

        public string GetLocalizedString(T enumerationValue)
        {
            return _localizedEnumItemsDictionary[enumerationValue];
        }

        public T GetValueFromLocalizedString(string localizedString)
        {
            // If two values share one localized string, First returns whichever entry the
            // dictionary enumerates first.
            Guard.CheckTrue(_localizedEnumItemsDictionary.Values.Contains(localizedString), () =>new ArgumentException(string.Format("Localized string has not mapping to item of enum type {0}", typeof(T)), "localizedString"));
            var localizedEnumItem = _localizedEnumItemsDictionary.First(localizedEnumItemPair => localizedEnumItemPair.Value == localizedString);

            return localizedEnumItem.Key;
        }

        public static string GetLocalizedValue(T enumerationValue, IResourceProvider resourceProvider)
        {
            // Builds a whole new localizer on every call, repeating the reflection and dictionary
            // creation.
            var enumLocalizer = new DictionaryProviderBasedEnumValueLocalizer<T>(resourceProvider);

            return enumLocalizer.GetLocalizedString(enumerationValue);
        }

        private static IDictionary<T, string> CreateLocalizedValuesDictionary(IResourceProvider resourceProvider)
        {
            // Single throws unless the enum carries exactly one such attribute. The named type
            // needs a public parameterless constructor and must implement IEnumLocalizer<T>, or
            // the creation or the cast fails.
            var enumLocalizerAttribute = typeof(T)
                .GetCustomAttributes(typeof(EnumLocalizerTypeAttribute))
                .Cast<EnumLocalizerTypeAttribute>()
                .Single();

            var localizerInstance = (IEnumLocalizer<T>)Activator.CreateInstance(enumLocalizerAttribute.LocalizerType);

            return localizerInstance.GetLocalizedValuesDictionary(resourceProvider);
        }
    }
}
