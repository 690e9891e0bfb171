/*
 * Spring object post-processor that waits for the object named ReplacementObjectName to finish
 * initialization. It then writes that instance into the property named TargetProperty on Target
 * through reflection, and every object passes through unchanged.
 */
namespace Common.Helpers
{
	using System;
	using System.Reflection;

	using Enterprise.Common;

	using Spring.Objects.Factory.Config;

	/// <summary>
	/// Spring.Net helper class to ensure consistency of singleton implementation
	/// </summary>
	public sealed class Swapper : IObjectPostProcessor
	{
		public string ReplacementObjectName { get; set; }

		public object Target { get; set; }

		public string TargetProperty { get; set; }

		object IObjectPostProcessor.PostProcessAfterInitialization(object instance, string objectName)
		{
			// These checks run for every object processed, not only the matching one, so a missing
			// Target or TargetProperty fails on the first object Spring post-processes.
			Guard.CheckNotNull(Target, () => new InvalidOperationException("Target property not set"));
			Guard.CheckNotNull(TargetProperty, () => new InvalidOperationException("TargetProperty property not set"));

			if (objectName == ReplacementObjectName)
			{
				var targetType = Target.GetType();

				// Non-public instance properties are found as well, but static ones are not.
				var targetProperty = targetType.GetProperty(TargetProperty, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				Guard.CheckNotNull(targetProperty, () => new InvalidOperationException("Invalid TargetProperty value"));

				targetProperty.SetValue(Target, instance, null);
			}

			return instance;
		}

		object IObjectPostProcessor.PostProcessBeforeInitialization(object instance, string name)
		{
			return instance;
		}
	}
}
