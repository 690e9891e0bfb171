/*
 * Exposes a sequence of task schedules and an Updated event with no arguments.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Common.Scheduling
{
    public interface IScheduleProvider
    {
        IEnumerable<TaskSchedule> TaskSchedules { get; }
        event Action Updated;
    }
}
