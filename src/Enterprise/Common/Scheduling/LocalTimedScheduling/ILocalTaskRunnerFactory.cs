/*
 * Returns a task runner for the given string task id.
 */
namespace Enterprise.Common.Scheduling.LocalTimedScheduling
{
    public interface ILocalTaskRunnerFactory
    {
        ITaskRunner GetTaskRunner(string taskId);
    }
}
