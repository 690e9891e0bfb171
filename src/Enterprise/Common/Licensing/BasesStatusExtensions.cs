/*
 * Reads the issue date from an IBasesStatus; an exception handed to the handler by
 * CriticalExceptionSafeHandle is logged and null is returned instead.
 */
namespace Enterprise.Common.Licensing
{
    using System;
    using Enterprise.Common;
    using Enterprise.Common.Logging;

    public static class BasesStatusExtensions
    {
        public static DateTime? GetIssueDateOrNullIfCant(this IBasesStatus basesStatus, IComponentLogger logger)
        {
            return ExceptionHandling.CriticalExceptionSafeHandle(
                () => (DateTime?)basesStatus.GetIssueDate(),
                exception =>
                {
                    logger.WriteException(exception);
                    return null;
                });
        }
    }
}
