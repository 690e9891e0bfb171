/*
 * Attribute for fields or properties that names the type of object attached to an event, with an
 * optional description.
 */
namespace Common.Logging
{
	using System;
	using Enterprise.Common;

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class EventObjectTypeAttribute : Attribute
	{
		public EventObjectTypeAttribute(Type eventObjectType)
		{
			AdvancedGuard.CheckValuesNotNull(eventObjectType);

			EventObjectType = eventObjectType;
			// Description starts as empty rather than null, though the public setter can still
			// assign null.
			Description = string.Empty;
		}

		public Type EventObjectType { get; set; }
		public string Description { get; set; }
	}
}
