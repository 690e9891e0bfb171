/*
 * Decorates an IAsyncResult with the client object and MethodInfo of the call that started it,
 * forwarding all four IAsyncResult members to the wrapped result. JobExecuterExtensions.EndInvoke
 * compares these two values to ensure a result is ended for the same object and method that began
 * it.
 */
using System;
using System.Reflection;
using System.Threading;

namespace Enterprise.Common.Threading
{
	public class AsyncResultWrapper<TClientObject> : IAsyncResult
	{
		public AsyncResultWrapper(IAsyncResult asyncResult, TClientObject clientObject, MethodInfo clientMethod)
		{
			// Only the wrapped result must be non-null; the client object and method may be null
			// here.
			Result = Guard.GetNotNull(asyncResult, "asyncResult");
			ClientObject = clientObject;
			ClientMethod = clientMethod;
		}

		public IAsyncResult Result { get; private set; }

		public TClientObject ClientObject { get; private set; }

		public MethodInfo ClientMethod { get; private set; }

		public bool IsCompleted
		{
			get
			{
				return Result.IsCompleted;
			}
		}

		public WaitHandle AsyncWaitHandle
		{
			get {
				return Result.AsyncWaitHandle;
			}
		}

		public object AsyncState
		{
			get {
				return Result.AsyncState;
			}
		}

		public bool CompletedSynchronously
		{
			get {
				return Result.CompletedSynchronously;
			}
		}
	}
}
