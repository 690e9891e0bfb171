/*
 * Base class for writing and reading one named registry value of a fixed RegistryValueKind. Store
 * encodes the value and writes it with that kind. Load reads the value only when the name exists
 * in the key, decodes it and hands the result to a continuation. Subclasses override Encode and
 * Decode, which pass values through unchanged by default.
 */
namespace Enterprise.Configuration.Storage
{
	using System;
	using System.Linq;
	using System.Reflection;

	using Enterprise.Common;

	using Microsoft.Win32;

	internal abstract class RegistryValueStorage : IRegistryValueStorage
	{
		private readonly RegistryValueKind _valueKind;

		protected RegistryValueStorage(RegistryValueKind valueKind)
		{
			_valueKind = valueKind;
		}

		public void Store(object value, RegistryKey key, string name)
		{
			Guard.CheckNotNull(key, "key");
			Guard.CheckNotNull(name, "name");

			key.SetValue(name, Encode(value), _valueKind);
		}

		public void Load(RegistryKey key, string name, PropertyInfo propertyInfo, Action<object> valueLoadedContinuation)
		{
			Guard.CheckNotNull(key, "key");
			Guard.CheckNotNull(name, "name");
			Guard.CheckNotNull(propertyInfo, "propertyInfo");
			Guard.CheckNotNull(valueLoadedContinuation, "valueLoadedContinuation");

			// For a missing name the continuation is never invoked; otherwise it runs once with
			// the decoded value.
			if (ValuePresentInStore(key, name))
				valueLoadedContinuation(Decode(key.GetValue(name), propertyInfo));
		}

		protected virtual object Encode(object value)
		{
			return value;
		}

		protected virtual object Decode(object storedValue, PropertyInfo propertyInfo)
		{
			return storedValue;
		}

		private static bool ValuePresentInStore(RegistryKey key, string name)
		{
			return key.GetValueNames().Contains(name);
		}
	}
}
