/*
 * A base for lock-like guards: Acquire enters the lock and returns a disposable whose disposal
 * exits it, so derived classes supply only EnterLock and ExitLock.
 */
using System;

namespace Enterprise.Common.Threading
{
	public abstract class GuardBase : IGuard
	{
		public IDisposable Acquire()
		{
			EnterLock();
			return new ActionOnDisposeCaller(ExitLock);
		}

		protected abstract void EnterLock();

		protected abstract void ExitLock();
	}
}
