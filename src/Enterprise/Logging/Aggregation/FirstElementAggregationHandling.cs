/*
 * Chooses whether aggregation handles the first element separately or treats it like the others.
 */
namespace Enterprise.Logging.Aggregation
{
	public enum FirstElementAggregationHandling
	{
		HandleSeparetely,
		TreatAsOthers
	}
}
