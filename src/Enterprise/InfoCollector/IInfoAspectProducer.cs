/*
 * Produces a sequence of info aspects; the IEnumerable return type allows the items to be yielded
 * lazily.
 */
using System.Collections.Generic;

namespace Enterprise.InfoCollector
{
	public interface IInfoAspectProducer
	{
		IEnumerable<IInfoAspect> Produce();
	}
}
