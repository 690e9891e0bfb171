/*
 * Attribute that supplies a property's default from its constructor arguments. GetValue uses the
 * values as given when the first one's type matches the target element type. Otherwise it parses
 * each value as an invariant string through a TypeConverter. Collection targets get the whole
 * array, and any other target gets exactly one value.
 */
namespace Enterprise.Configuration
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;

	using Enterprise.Common;
	using Enterprise.Common.Helpers;
	using Enterprise.Configuration.DefaultValues;

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class DefaultPropertyValueAttribute : Attribute, IDefaultValueProvider
	{
		public DefaultPropertyValueAttribute()
		{
		}

		public DefaultPropertyValueAttribute(params object[] values)
		{
			Values = values;
		}

		public Type ExplicitTypeConverterType { get; set; }

		public object[] Values { get; set; }

		public object GetValue(Type targetType)
		{
			var collectionType = false;
			var elementType = targetType;
			// For generic collection targets, conversion works on the item type and the result
			// stays an array; missing or empty Values are rejected here.
			if (targetType.IsGenericCollection())
			{
				if (Values == null || Values.Length == 0)
					throw new InvalidOperationException("Default value not specified.");

				elementType = targetType.GetCollectionItemType();
				collectionType = true;
			}

			var sourceType = Values.First().GetType();
			// Example: [DefaultPropertyValue("5")] on an int property has source type string, not
			// int, so each value is cast to string and the int converter parses it into 5.
			var valueArray = elementType.Equals(sourceType)
				? Values
				: Values
					.Select(value => GetTypeConverter(elementType, sourceType).ConvertFromInvariantString((string)value))
					.ToArray();

			if (!collectionType && valueArray.Length != 1)
				throw new InvalidOperationException("Can't return multiple element for not-enumerable type.");

			return collectionType
					? valueArray
					: valueArray.First();
		}

		private static TypeConverter CreateTypeConverter(Type typeConverterType)
		{
			var constructor = typeConverterType.GetConstructor(Type.EmptyTypes);
			return (TypeConverter)constructor.Invoke(new object[0]);
		}

		private TypeConverter GetTypeConverter(Type targetType, Type sourceType)
		{
			var converter = ExplicitTypeConverterType == null
				? TypeDescriptor.GetConverter(targetType)
				: CreateTypeConverter(ExplicitTypeConverterType);

			if (!converter.CanConvertFrom(sourceType))
				throw new InvalidOperationException("Can't convert from " + sourceType);

			return converter;
		}
	}
}
