/*
 * Collects counter definitions for one category and registers them with the system when disposed,
 * so callers add counters inside a using block and registration happens at its end. Each Add
 * method maps a descriptor to a system counter type. Average-time counters add two definitions,
 * the timer and its base, named by GetNameOfBaseCounter, which PerformanceCounterFactory uses to
 * open the same pair. Static helpers remove a category and check a counter name.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Localizing;

namespace Common.PerformanceCounters
{
	public sealed class PerformanceCounterRegistrar : IDisposable
	{
		private const int MaximumCounterNameLength = 80;
		/// <summary>
		/// Definitions gather here in the order they are added and are used only in Dispose.
		/// </summary>
		private readonly CounterCreationDataCollection _counters = new CounterCreationDataCollection();
		private readonly string _counterCategoryName;
		private readonly string _counterCategoryDescription;
		private readonly IResourceProvider _resourceProvider;

		public PerformanceCounterRegistrar(string counterCategoryName, string counterCategoryDescription, IResourceProvider resourceProvider)
		{
			// ReSharper disable ConditionIsAlwaysTrueOrFalse
			AdvancedGuard.CheckValuesNotNull(counterCategoryName, counterCategoryDescription, resourceProvider);
			// ReSharper restore ConditionIsAlwaysTrueOrFalse

			_counterCategoryName = counterCategoryName;
			_counterCategoryDescription = counterCategoryDescription;
			_resourceProvider = resourceProvider;
		}

		public void AddAccumulatingCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);

			_counters.Add(MakeCounterCreationData(counterDescriptor, PerformanceCounterType.NumberOfItems32));
		}

		public void AddCyclesPerSecondCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);
			_counters.Add(MakeCounterCreationData(counterDescriptor, PerformanceCounterType.RateOfCountsPerSecond32));
		}

		public void AddAverageTimeSpentCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);
			_counters.Add(MakeCounterCreationData(counterDescriptor, PerformanceCounterType.AverageTimer32));
			// Added directly after the timer, because the system pairs a base definition with the
			// counter just before it.
			_counters.Add(MakeBaseCounterCreationData(counterDescriptor));
		}

		public void AddActiveEntitiesCounter(PerformanceCounterDescriptor counterDescriptor)
		{
			AdvancedGuard.CheckValuesNotNull(counterDescriptor);

			_counters.Add(MakeCounterCreationData(counterDescriptor, PerformanceCounterType.NumberOfItems32));
		}

		public void Dispose()
		{
			// An existing category is left as it is, so counters added to this registrar do not
			// reach it until the category is unregistered first.
			if (!PerformanceCounterCategory.Exists(_counterCategoryName))
				PerformanceCounterCategory.Create(_counterCategoryName, _counterCategoryDescription, PerformanceCounterCategoryType.SingleInstance, _counters);
		}

		public static void UnregisterCategory(string counterCategoryName)
		{
			AdvancedGuard.CheckValuesNotNull(counterCategoryName);

			if (PerformanceCounterCategory.Exists(counterCategoryName))
				PerformanceCounterCategory.Delete(counterCategoryName);
		}

		public static void ValidateCounterName(string counterName)
		{
			AdvancedGuard.CheckValuesNotNull(counterName);

			// The length check comes first, so an empty name is rejected before First() and
			// Last(), which throw on an empty string.
			Guard.CheckTrue(1 <= counterName.Length && counterName.Length <= MaximumCounterNameLength,
				counterName + ": performance counter name's length should be between 1 and " + MaximumCounterNameLength);

			// For example, "Scans " is rejected for its trailing space, while spaces inside a name
			// are allowed.
			Guard.CheckFalse(counterName.First() == ' ' || counterName.Last() == ' ', counterName + ": heading or trailing spaces are not allowed in counter names.");

			Guard.CheckFalse(counterName.Any(char.IsControl), counterName + ": counter names should not contain any control characters.");
		}

		private const string BaseCounterNameTemplate = "{0} Base";
		public static string GetNameOfBaseCounter(string mainCounterName)
		{
			AdvancedGuard.CheckValuesNotNull(mainCounterName);

			// For example, "Scan time" gives "Scan time Base", which is the name the factory opens
			// as the base.
			return String.Format(BaseCounterNameTemplate, mainCounterName);
		}

		private CounterCreationData MakeCounterCreationData(PerformanceCounterDescriptor counterDescriptor, PerformanceCounterType counterType)
		{
			var creationData = new CounterCreationData();
			creationData.CounterName = counterDescriptor.Name;
			// Help text is resolved now, through the descriptor's getter, in whatever language the
			// resource provider yields at registration.
			creationData.CounterHelp = counterDescriptor.DescriptionGetter(_resourceProvider);
			creationData.CounterType = counterType;
			return creationData;
		}

		private CounterCreationData MakeBaseCounterCreationData(PerformanceCounterDescriptor counterDescriptor)
		{
			var creationData = new CounterCreationData();
			creationData.CounterName = GetNameOfBaseCounter(counterDescriptor.Name);
			creationData.CounterHelp = counterDescriptor.DescriptionGetter(_resourceProvider);
			creationData.CounterType = PerformanceCounterType.AverageBase;
			return creationData;
		}
	}
}
