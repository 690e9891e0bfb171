/*
 * Two process events: ProcessStarted is 0, ProcessExited is 1.
 */
namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public enum ProcessLifeCycleEvents
    {
        ProcessStarted,
        ProcessExited
    }
}
