/*
 * A configurable unit that lists its attributes as units too. Gather returns info aspects for the
 * selected attributes, reports to a progress tracker, and may throw InfoCollectorException.
 */
using System.Collections.Generic;
using Enterprise.InfoCollector;

namespace InfoCollector.InfoCollectors
{
	public interface IInfoAspectCollector: IConfigurableInfoAspectUnit
	{
		IEnumerable<IConfigurableInfoAspectUnit> Attributes { get; }
		/// <exception cref="InfoCollectorException"></exception>
		IEnumerable<IInfoAspect> Gather(IEnumerable<IConfigurableInfoAspectUnit> selectedAttributes, IProgressTracker progressTracker);
	}
}
