/*
 * Stores booleans as registry DWORD values: true is written as 1 and false as 0. When loading, any
 * stored number above zero reads as true.
 */
namespace Enterprise.Configuration.Storage
{
	using System;
	using System.Reflection;

	using Microsoft.Win32;

	internal sealed class BooleanRegistryValueStorage : RegistryValueStorage
	{
		public BooleanRegistryValueStorage()
			: base(RegistryValueKind.DWord)
		{
		}

		protected override object Decode(object storedValue, PropertyInfo propertyInfo)
		{
			const int zero = 0;
			// A stored -1, like 0, therefore reads as false.
			return (int)storedValue > zero;
		}

		protected override object Encode(object value)
		{
			const bool trueValue = true;
			const int onValue = 1;
			const int offValue = 0;

			var boolValue = (bool)value;
			if (!boolValue) return offValue;
			if (boolValue == trueValue) return onValue;

			throw new NotSupportedException();
		}
	}
}
