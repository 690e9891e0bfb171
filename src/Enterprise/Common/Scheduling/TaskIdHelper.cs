/*
 * Shared task-id helpers. Check rejects empty ids through Guard. CreateNotSupportedException
 * builds, but does not throw, an exception naming the id for the caller to throw.
 */
using System;

namespace Enterprise.Common.Scheduling
{
    public static class TaskIdHelper
    {
        public static void Check(string taskId)
        {
            Guard.CheckNotEmpty(taskId, "taskId");
        }

        public static Exception CreateNotSupportedException(string taskId)
        {
            return new NotSupportedException(string.Format("taskId={0} not supported.", taskId));
        }
    }
}
