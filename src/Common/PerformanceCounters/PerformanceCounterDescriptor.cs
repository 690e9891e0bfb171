/*
 * Pairs a counter name with a function that yields the counter's description, so the description
 * is resolved only once a resource provider is supplied. Both values are required and are fixed
 * after construction.
 */
namespace Common.PerformanceCounters
{
	using System;

	using Enterprise.Common;
	using Enterprise.Common.Localizing;

	public sealed class PerformanceCounterDescriptor
	{
		public PerformanceCounterDescriptor(string name, Func<IResourceProvider, string> descriptionGetter)
		{
			AdvancedGuard.CheckValuesNotNull(name, descriptionGetter);

			Name = name;
			DescriptionGetter = descriptionGetter;
		}

		public string Name { get; private set; }

		public Func<IResourceProvider, string> DescriptionGetter { get; private set; }

		/// <summary>
		/// Example: name "X" and a getter returning "Y" format as PerformanceCounterDescriptor('X',
		/// 'Y'). The getter runs again on every call.
		/// </summary>
		public string ToString(IResourceProvider resourceProvider)
		{
			return string.Format("{0}('{1}', '{2}')", GetType().Name, Name, DescriptionGetter(resourceProvider));
		}
	}
}
