/*
 * Holds a callback and an IAsyncResult that is set later. When invoked, it passes the stored
 * result to the callback rather than its argument, and throws InvalidOperationException if the
 * stored result is still unset.
 */
using System;

namespace Enterprise.Common.Threading
{
	public sealed class AsyncCallbackWrapper
	{
		private readonly AsyncCallback _callback;

		public AsyncCallbackWrapper(AsyncCallback callback)
		{
			_callback = Guard.GetNotNull(callback, "callback");
		}

		public void AsyncCallback(IAsyncResult asyncResult)
		{
			Guard.CheckTrue(_asyncResult != null, () => new InvalidOperationException("AsyncResult not set"));

			_callback(_asyncResult);
		}

		private IAsyncResult _asyncResult;

		public IAsyncResult AsyncResult
		{
			get { return _asyncResult; }
			set { _asyncResult = Guard.GetNotNull(value, "AsyncResult"); }
		}
	}
}
