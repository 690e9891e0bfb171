/*
 * Adds an Action overload of Add and a Begin/EndInvoke pair to IJobExecuter. BeginInvoke queues
 * the action as a job and returns an AsyncResultWrapper around an AsyncResultNoResult. The job
 * completes that result with or without the exception it caught, which also runs the callback.
 * EndInvoke checks that the result came from BeginInvoke for the same client object and method,
 * then blocks until completion and rethrows any exception.
 */
using System;
using System.Reflection;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public static class JobExecuterExtensions
	{
		public static void Add(this IJobExecuter executer, Action action)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(executer, action));

			// The job's cancellation notification is Actions.DoNothing.
			executer.Add(new Job(action, Actions.DoNothing));
		}

		public static IAsyncResult BeginInvoke(this IJobExecuter jobExecuter, object clientObject, MethodInfo clientMethod,
			Action action, AsyncCallback callback, object state)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(jobExecuter, clientObject, clientMethod, action, callback));

			var asyncResult = new AsyncResultNoResult(callback, state);
			var asyncResultWrapper = new AsyncResultWrapper<object>(asyncResult, clientObject, clientMethod);

			jobExecuter.Add(() =>
				{
					try
					{
						action();
					}
					catch (Exception exception)
					{
						// The exception is stored for EndInvoke and is not passed on to the
						// executer. The wrapper is handed to completion so the callback receives
						// the same object that BeginInvoke returned.
						asyncResult.SetAsCompleted(asyncResultWrapper, exception, AsyncOperationCompletionMode.Asynchronous);
						return;
					}

					asyncResult.SetAsCompleted(asyncResultWrapper, AsyncOperationCompletionMode.Asynchronous);
				});

			return asyncResultWrapper;
		}

		public static void EndInvoke(this IJobExecuter jobExecuter, IAsyncResult asyncResult,
			object clientObject, MethodInfo clientMethod)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(jobExecuter, asyncResult, clientObject, clientMethod));

			Func<Exception> errorMessage = () => new ArgumentException(string.Format("Invalid async result {0}.", asyncResult));
			var wrapped = asyncResult as AsyncResultWrapper<object>;
			// The client object must be the very same instance, and the MethodInfo must compare
			// equal with ==; a result of any other type fails with ArgumentException.
			Guard.CheckTrue(
				wrapped != null && ReferenceEquals(wrapped.ClientObject, clientObject) && wrapped.ClientMethod == clientMethod,
				errorMessage);

			// BeginInvoke always places an AsyncResultNoResult inside the wrapper.
			var asyncResultNoResult = (AsyncResultNoResult) wrapped.Result;
			asyncResultNoResult.EndInvoke();
		}
	}
}
