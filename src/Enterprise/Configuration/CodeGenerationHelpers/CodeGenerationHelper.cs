/*
 * Static helpers called from generated subset code. They register a modification callback through
 * SubsetTypeManager, check that a value has an exact runtime type, and convert between arrays and
 * ObjectList instances.
 */
namespace Enterprise.Configuration.CodeGenerationHelpers
{
	using System;

	using Enterprise.Common;
	using Enterprise.Configuration.Persistence;

	public static class CodeGenerationHelper
	{
	#region Auto test excuses

		public static void SetActionOnModify(object subset,
			Action modifiedAction)
		{
			AdvancedGuard.CheckValuesNotNull(subset, modifiedAction);

			SubsetTypeManager.SetActionOnModify(subset, modifiedAction);
		}

		public static void CheckValue(object value, Type type)
		{
			AdvancedGuard.CheckValuesNotNull(value, type);

			// Exact type equality is required, so an instance of a derived type is rejected just
			// like an unrelated one.
			if (value.GetType() != type)
				throw new ArgumentException(String.Format(
					"Argument type {0} is invalid. Use IObjectCreator.CreateObject/CreateObjectList for object creation.",
					value.GetType()));
		}

		public static T[] ToArray<T>(ObjectList list)
		{
			// A null list yields a null array instead of an exception.
			if (list != null)
				return list.ToArray<T>();
			return null;
		}

		public static ObjectList ToList<T>(Type type, T[] array,
			Action action)
		{
			AdvancedGuard.CheckValuesNotNull(array);

			// The ObjectList subtype is built by reflection, so type must expose a public
			// constructor taking an IEnumerable and an Action; the array becomes the sequence and
			// action the callback.
			var constructor = type.GetConstructor(new[]
				{
					typeof(System.Collections.IEnumerable), typeof(Action)
				});
			return (ObjectList)constructor.Invoke(new object[]
				{
					array, action
				});
		}

		public static void ValidateProperty(object subset,
			string propertyName)
		{
		}

	#endregion
	}
}
