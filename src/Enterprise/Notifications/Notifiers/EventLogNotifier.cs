/*
 * Writes one entry to an injected logger per notification. The stored template is expanded with
 * the caller's value provider and written with the severity, category and event id fixed at
 * construction.
 */
using Enterprise.Common;
using Enterprise.Common.Logging;
using Enterprise.Notifications.Transformation;

namespace Enterprise.Notifications.Notifiers
{
  public sealed class EventLogNotifier : INotifier
  {
    private readonly EventSeverity _entrySeverity;
    private readonly int _eventId;
    private readonly string _category;
    private readonly ITemplateTransformator _templateTransformator;
    private readonly string _eventLogTemplate;
    private readonly ILogger _eventLog;

    public EventLogNotifier(ITemplateTransformator templateTransformator, EventSeverity eventSeverity, string eventLogTemplate, ILogger logger, int eventId, string category)
    {
      _entrySeverity = eventSeverity;
      _templateTransformator = Guard.GetNotNull(templateTransformator, "templateTransformator");

      Guard.CheckNotEmpty(eventLogTemplate, "eventLogTemplate");
      _eventLogTemplate = eventLogTemplate;

      _eventLog = Guard.GetNotNull(logger, "logger");
      // Event ids must be zero or greater; a negative id fails this check.
      Guard.CheckTrue(eventId >= 0, "eventId");
      _eventId = eventId;

      // Category is not checked, so it may be null or empty; it reaches the logger as given.
      _category = category;
    }

    public void Notify(IEntityValueProvider valueProvider)
    {
      _eventLog.Write(_templateTransformator.Transform(_eventLogTemplate, valueProvider), _entrySeverity, _category, _eventId);
    }
  }
}
