/*
 * Declares running a task together with the reason it was started.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public interface ITaskRunner
    {
        void Run(TaskStartReason taskStartReason);
    }
}
