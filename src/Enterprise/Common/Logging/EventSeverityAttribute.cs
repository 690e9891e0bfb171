/*
 * Records an EventSeverity on a field or property; the value is fixed at construction and read
 * through the property.
 */
using System;

namespace Enterprise.Common.Logging
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class EventSeverityAttribute:Attribute
    {
        public EventSeverityAttribute(EventSeverity eventSeverity)
        {
            EventSeverity = eventSeverity;
        }

        public EventSeverity EventSeverity
        {
            get;
            private set;
        }
    }
}
