/*
 * Keeps a LocalTimedScheduler's runners in step with a schedule provider. It pushes the provider's
 * schedules on every Updated event, and once at construction so the scheduler is filled before any
 * event.
 */
namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public sealed class LocalTimedSchedulerManager
    {
        readonly IScheduleProvider _schedulesProvider;
        readonly LocalTimedScheduler _scheduler;

        public LocalTimedSchedulerManager(IScheduleProvider schedulesProvider, LocalTimedScheduler scheduler)
        {
            _schedulesProvider = schedulesProvider;
            _scheduler = scheduler;
            // Subscribing before the first push means an update raised in between still reaches
            // the scheduler.
            _schedulesProvider.Updated += OnSchedulesUpdated;
            OnSchedulesUpdated();
        }

        void OnSchedulesUpdated()
        {
            _scheduler.UpdateSchedules(_schedulesProvider.TaskSchedules);
        }
    }
}
