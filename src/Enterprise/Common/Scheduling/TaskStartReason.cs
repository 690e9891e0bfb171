/*
 * Task start reasons: Unknown is 0 and so the default, then Manual 1 and Scheduled 2, each with a
 * LocalizationId.
 */
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Scheduling
{
    public enum TaskStartReason
    {
        [LocalizationId("Scheduling_UnknownTaskStartReason")]
        Unknown,
        [LocalizationId("Scheduling_ManualTaskStartReason")]
        Manual,
        [LocalizationId("Scheduling_ScheduledTaskStartReason")]
        Scheduled
    }
}
