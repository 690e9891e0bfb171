/*
 * A job exception policy whose notification only checks for null. ShouldRethrow returns true for
 * ArgumentException and its subclasses, NullReferenceException, or anything
 * ExceptionHandling.IsCriticalException accepts, and false otherwise.
 */
using System;

namespace Enterprise.Common.Threading
{
	public sealed class BackgroundTaskJobExceptionHandlingStrategy : IJobExceptionHandlingStrategy
	{
		public void NotifyOnException(Exception exception)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(exception));
		}

		public bool ShouldRethrow(Exception exception)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(exception));

			return IsProgramDesignError(exception) || ExceptionHandling.IsCriticalException(exception);
		}

		private static bool IsProgramDesignError(Exception exception)
		{
			// The type test also matches ArgumentNullException and ArgumentOutOfRangeException.
			return exception is ArgumentException || exception is NullReferenceException;
		}
	}
}
