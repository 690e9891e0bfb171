/*
 * Chooses a codec per configuration type: types that carry SensitiveInformationAttribute anywhere
 * in their structure get the encrypting codec, and all others get the transparent one. The check
 * walks the type, its interfaces, their public instance properties and the property types
 * recursively. Each top-level answer is cached in a static memoizer shared by all providers.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Helpers;
using Enterprise.Configuration.Cryptography;

namespace Enterprise.Configuration.Storage
{
	public class CryptographyCodecProvider : ICryptographyCodecProvider
	{
		/// <summary>
		/// Caches results per type, so repeat calls for the same type skip the reflection walk.
		/// </summary>
		private static readonly ConcurrentMemoizer<Type, bool> ContainsSensitiveInformationMemoizer = new ConcurrentMemoizer<Type, bool>();

		private readonly ICryptographyCodec _transparentCodec;
		private readonly ICryptographyCodec _cypingCodec;

		public CryptographyCodecProvider(
			ICryptographyCodec transparentCodec,
			ICryptographyCodec cypingCodec)
		{
			_transparentCodec = Guard.GetNotNull(transparentCodec, "transparentCodec");
			_cypingCodec = Guard.GetNotNull(cypingCodec, "cypingCodec");
		}

		public ICryptographyCodec GetCodec(Type type)
		{
			AdvancedGuard.CheckValuesNotNull(new {type});

			return !ContainsSensitiveInformation(type) ?
				_transparentCodec :
				_cypingCodec;
		}

		public static bool ContainsSensitiveInformation(Type type)
		{
			AdvancedGuard.CheckValuesNotNull(new { type });

			return ContainsSensitiveInformationMemoizer.GetValue(type, ContainsSensitiveInformationInternal);
		}

		private static bool ContainsSensitiveInformationInternal(Type type)
		{
			// Each top-level check starts with an empty visited list; types reached during the
			// walk are not cached on their own.
			return ContainsSensitiveInformation(type, new List<Type>());
		}

		private static bool ContainsSensitiveInformation(PropertyInfo property, ICollection<Type> visitedTypes)
		{
			return ElementItselfContainsSensitiveInformation(property) ||
			       ContainsSensitiveInformation(property.PropertyType, visitedTypes);
		}

		private static bool ContainsSensitiveInformation(Type type, ICollection<Type> visitedTypes)
		{
			// A generic collection is judged by its item type, so a list of a sensitive type
			// counts as sensitive.
			if (ReflectionHelper.IsGenericCollection(type))
			{
				type = ReflectionHelper.GetCollectionItemType(type);
			}

			// An already-visited type returns false here, which ends the walk on recursive or
			// repeated types; its real answer is counted where it was first examined.
			if (visitedTypes.Contains(type))
			{
				return false;
			}

			visitedTypes.Add(type);

			var itemAndInterfaces = new[] { type }.Concat(type.GetInterfaces());

			// Example: A has a property Child of type B, and B has a property marked with the
			// attribute. A, its interfaces and Child carry no attribute, so the walk descends into
			// B, finds the marked property and returns true.
			return
				itemAndInterfaces.Any(ElementItselfContainsSensitiveInformation) || 
				itemAndInterfaces
					.SelectMany(item => item.GetProperties(BindingFlags.Instance | BindingFlags.Public))
					.Any(property => ContainsSensitiveInformation(property, visitedTypes));
		}

		private static bool ElementItselfContainsSensitiveInformation(ICustomAttributeProvider provider)
		{
			// Accepts types, interfaces and properties alike, since each of them is an attribute
			// provider.
			return provider.IsDefined(typeof(SensitiveInformationAttribute), true);
		}
	}
}
