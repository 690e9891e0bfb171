/*
 * Fallback manager that starts in fallback mode and answers every call with the fallback delegate
 * until SwitchToRealMode is called. After that, it hands every call to the wrapped manager.
 */
namespace Common.Services
{
	using System;

	using Enterprise.Common.Services;

	public class OnDemandFallbackManager : IFallbackManager
	{
		private readonly IFallbackManager _fallbackManager;
		/// <summary>
		/// Starts true and is only ever cleared, so there is no way back to forced fallback.
		/// </summary>
		private bool _isInFallbackMode = true;

		public OnDemandFallbackManager(IFallbackManager fallbackManager)
		{
			_fallbackManager = fallbackManager;
		}

		public TResult InvokeSafely<TResult>(Func<TResult> invokeRemote, Func<TResult> invokeFallback, Func<Exception, bool> isSwitchToFallbackException, Action<Exception> onSwitchToFallback)
		{
			if (_isInFallbackMode)
			{
				return invokeFallback();
			}

			return _fallbackManager.InvokeSafely(invokeRemote, invokeFallback, isSwitchToFallbackException, onSwitchToFallback);
		}

		public void SwitchToRealMode()
		{
			_isInFallbackMode = false;

			_fallbackManager.SwitchToRealMode();
		}
	}
}
