using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Enterprise.Common.Helpers
{
    public static class ReflectionHelper
    {
        private static readonly IEnumerable<Type> GenericCollections = new[]
        {
            typeof(IEnumerable<>), typeof(ICollection<>), typeof(IList<>)
        };

        public static bool IsGenericCollection(this Type collectionType)
        {
            AdvancedGuard.CheckValuesNotNull(new { collectionType });
            // Only constructed IEnumerable<T>, ICollection<T> or IList<T> match. List<int> and
            // arrays give false.
            return collectionType.IsGenericType && GenericCollections.Contains(collectionType.GetGenericTypeDefinition());
        }

        public static bool IsPrimitiveType(this Type type)
        {
            AdvancedGuard.CheckValuesNotNull(new { type });
            // Any value type counts, including structs, enums and Nullable<T>, plus string.
            return type.IsValueType || typeof(string).Equals(type);
        }

        public static Type GetCollectionItemType(this Type collectionType)
        {
            AdvancedGuard.CheckValuesNotNull(new { collectionType });
            // The first generic argument is returned, so Dictionary<K,V> gives K. A non-generic
            // type throws NotSupportedException.
            return Guard.GetNotNull(collectionType.GetGenericArguments().FirstOrDefault(), () => new NotSupportedException());
        }

        /// <summary>
        /// 	Checks if type has specified attribute
        /// </summary>
        /// <param name = "type">Type which will be checked</param>
        /// <param name = "attributeType">Attribyte type which is supposed to be exists</param>
        /// <returns>
        /// 	True if <paramref name="type"/> has attribute of type <paramref name="attributeType"/>; otherwise - false.
        /// </returns>
        public static bool HasAttribute(this Type type, Type attributeType)
        {
            AdvancedGuard.CheckValuesNotNull(new { type, attributeType });
            return type.IsDefined(attributeType, inherit: true);
        }

        public static bool IsNullable(this Type type)
        {
            AdvancedGuard.CheckValuesNotNull(new { type });
            // Only Nullable<T> gives true; reference types give false.
            return Nullable.GetUnderlyingType(type) != null;
        }

        public static IEnumerable<TAttribute> GetEnumItemAttributes<TEnum, TAttribute>(TEnum enumItem)
            where TAttribute : Attribute
        {
            var attributeType = typeof(TEnum);
            // The field is found by the value's name, so enumItem must equal a single declared
            // member.
            var memInfo = attributeType.GetField(enumItem.ToString());
            return Attribute.GetCustomAttributes(memInfo, typeof(TAttribute)).Cast<TAttribute>();
        }

        /// <summary>
        /// Gets all types with the specified attribute.
        /// </summary>
        /// <typeparam name="TAttribute">The type of the attribute.</typeparam>
        /// <param name="assembly">The assembly to scan for types.</param>
        public static IEnumerable<Type> GetTypesWithAttribute<TAttribute>(this Assembly assembly)
            where TAttribute : Attribute
        {
            // This is deferred: GetTypes runs, and can throw ReflectionTypeLoadException, when the
            // result is enumerated. Inherited attributes count.
            return
                from type in assembly.GetTypes()
                where type.GetCustomAttributes(true).Any(attribute => attribute is TAttribute)
                select type;
        }

        public static bool DoesImplementInterface(this Type type, Type interfaceToImplement)
        {
            // Matching is by full name. Two implemented interfaces with that name make
            // GetInterface throw AmbiguousMatchException.
            return type.GetInterface(interfaceToImplement.FullName) != null;
        }
    }
}
