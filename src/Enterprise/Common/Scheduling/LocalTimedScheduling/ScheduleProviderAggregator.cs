/*
 * Merges several schedule providers into one. Its Updated event fires whenever any inner
 * provider's fires. TaskSchedules concatenates their schedules in provider order and queries them
 * again on each enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public sealed class ScheduleProviderAggregator : IScheduleProvider
    {
        /// <summary>
        /// Starting with a do-nothing handler means Updated can be raised with no subscribers.
        /// </summary>
        public event Action Updated = Actions.DoNothing;

        readonly IEnumerable<IScheduleProvider> _providers;

        public ScheduleProviderAggregator(IScheduleProvider[] providers)
        {
            _providers = providers;
            foreach (var provider in providers)
                provider.Updated += () => Updated();
        }

        public IEnumerable<TaskSchedule> TaskSchedules
        {
            get { return _providers.SelectMany(provider => provider.TaskSchedules); }
        }
    }
}
