/*
 * Chooses whether pending jobs are dropped or all executed when the executer is disposed.
 */
namespace Enterprise.Common.Threading
{
    public enum JobExecuterCleanupBehaviour
    {
        ForgetTasksOnDispose,
        ExecuteAllOnDispose
    }
}
