/*
 * Fans one notification out to a fixed set of notifiers, calling each in array order with the same
 * value provider; null entries are rejected at construction.
 */
using System;
using Enterprise.Common;

namespace Enterprise.Notifications.Notifiers
{
  public sealed class NotifierAggregator : INotifier
  {
    private readonly INotifier[] _notifiers;

    public NotifierAggregator(params INotifier[] notifiers)
    {
      _notifiers = Guard.GetNotNull(notifiers, "notifiers");
      Array.ForEach(notifiers, notifier => Guard.CheckNotNull(notifier, "notifier"));
    }

    public void Notify(IEntityValueProvider valueProvider)
    {
      Guard.CheckNotNull(valueProvider, "valueProvider");

      // An exception from one notifier ends the loop, so the notifiers after it are not called.
      Array.ForEach(_notifiers, notifier => notifier.Notify(valueProvider));
    }
  }
}
