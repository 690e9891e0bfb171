/*
 * An IAsyncResult for operations that end in success or an exception, with no value. One
 * SetAsCompleted overload must be called once; it records the outcome under _syncRoot, sets the
 * wait handle if one exists, and then runs the callback outside the lock. EndInvoke blocks until
 * completion and rethrows any recorded exception. The wait handle is created only on first
 * request.
 */
using System;
using System.Threading;

namespace Enterprise.Common.Threading
{
	public class AsyncResultNoResult : IAsyncResult
	{
		private readonly AsyncCallback _asyncCallback;
		private readonly object _syncRoot = new object();
		private readonly object _asyncState;

		private State _completedState;
		private ManualResetEvent _asyncWaitHandle;
		private Exception _exception;
		private bool _completedSynchronously;

		public AsyncResultNoResult(AsyncCallback asyncCallback, object state)
		{
			// A null callback becomes a no-op, so completion never has to test for null.
			_asyncCallback = asyncCallback ?? new AsyncCallback(Actions.DoNothing<IAsyncResult>);
			_asyncState = state;
		}

		private enum State
		{
			Pending,
			Completed,
		}

		public void SetAsCompleted(IAsyncResult asyncResult, Exception exception, AsyncOperationCompletionMode asyncOperationCompletionMode)
		{
			Guard.CheckNotNull(asyncResult, "asyncResult");
			// This overload requires a non-null exception; success goes through the other
			// overload, which leaves _exception null.
			_exception = Guard.GetNotNull(exception, "exception");
			ChangeStateAndRunAsyncCallback(asyncResult, asyncOperationCompletionMode);
		}

		public void SetAsCompleted(IAsyncResult asyncResult, AsyncOperationCompletionMode asyncOperationCompletionMode)
		{
			Guard.CheckNotNull(asyncResult, "asyncResult");
			ChangeStateAndRunAsyncCallback(asyncResult, asyncOperationCompletionMode);
		}

		public void EndInvoke()
		{
			// When already completed, no handle is created or waited on.
			if (IsCompleted == false)
			{
				AsyncWaitHandle.WaitOne();
				AsyncWaitHandle.Close();
			}

			// throw with the stored variable replaces the exception's original stack trace with
			// this one.
			if (_exception != null) throw _exception;
		}

		public object AsyncState
		{
			get
			{
				return _asyncState;
			}
		}

		public bool CompletedSynchronously
		{
			get
			{
				return _completedSynchronously;
			}
		}

		public WaitHandle AsyncWaitHandle
		{
			get
			{
				// The handle is created under _syncRoot with IsCompleted as its initial state. A
				// handle made after completion therefore starts signalled, and one made before is
				// set by ChangeStateAndRunAsyncCallback under the same lock, so a wait cannot miss
				// the signal.
				if (_asyncWaitHandle == null)
				{
					lock (_syncRoot)
					{
						if (_asyncWaitHandle == null)
						{
							_asyncWaitHandle = new ManualResetEvent(IsCompleted);
						}
					}
				}

				return _asyncWaitHandle;
			}
		}

		public bool IsCompleted
		{
			get
			{
				return _completedState != State.Pending;
			}
		}

		private void ChangeStateAndRunAsyncCallback(IAsyncResult asyncResult, AsyncOperationCompletionMode completionMode)
		{
			lock (_syncRoot)
			{
				// A second completion of either kind throws and does not run the callback again.
				if (_completedState != State.Pending)
				{
					string message = "You can set a result only once";
					throw new InvalidOperationException(message);
				}

				_completedState = State.Completed;
				_completedSynchronously = (completionMode == AsyncOperationCompletionMode.Synchronous);

				if (_asyncWaitHandle != null)
				{
					_asyncWaitHandle.Set();
				}
			}
			// The callback receives the asyncResult argument, such as a wrapper, not necessarily
			// this object.
			_asyncCallback(asyncResult);
		}
	}
}
