using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Allows invokation of delegates and switches to specified fallback delegates when appropriate. 
	/// </summary>
	[Concurrent]
	public sealed class FallbackManager : IFallbackManager, IFallbackStatusProvider
	{
		bool _isInFallbackMode;
		DateTime _connectionLostTime;
		readonly TimeSpan _reconnectAttemptLag;
		readonly ICurrentTimeProvider _timeProvider;
		readonly Action _onRealModeWasEnabled;

		/// <summary>
		/// Initializes a new instance of the <see cref="FallbackManager"/> class.
		/// </summary>
		/// <param name="reconnectAttemptLag">The reconnect attempt lag.</param>
		/// <param name="timeProvider">The time provider.</param>
		public FallbackManager(TimeSpan reconnectAttemptLag, ICurrentTimeProvider timeProvider) : this(reconnectAttemptLag, timeProvider, Actions.DoNothing) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="FallbackManager"/> class.
		/// </summary>
		/// <param name="reconnectAttemptLag">The reconnect attempt lag.</param>
		/// <param name="timeProvider">The time provider.</param>
		/// <param name="onRealModeWasEnabled">Called when real mode was enabled - used only to clear InvokeSafely generic parameter.</param>
		public FallbackManager(TimeSpan reconnectAttemptLag, ICurrentTimeProvider timeProvider, Action onRealModeWasEnabled)
		{
			AdvancedGuard.CheckValuesNotNull(timeProvider, onRealModeWasEnabled);
			_reconnectAttemptLag = reconnectAttemptLag;
			_timeProvider = timeProvider;
			_onRealModeWasEnabled = onRealModeWasEnabled;
		}

		/// <summary>
		/// Refreshes and returns fallback mode status.
		/// </summary>
		/// <returns>Fallback mode status. True means that the fallback mode is used.</returns>
		public bool RefreshAndReturnFallbackModeStatus()
		{
			// Reading the status can itself end fallback mode once the lag has passed.
			SwitchToRemoteIfTimeoutElapsed();
			return _isInFallbackMode;
		}

		/// <summary>
		/// Invokes specified delegates. Uses fallback mode when necessary.
		/// </summary>
		/// <typeparam name="TResult">Remote service interface type.</typeparam>
		/// <param name="invokeRemote">Delegate to invoke in remote context.</param>
		/// <param name="invokeFallback">Delegate to invoke in fallback mode.</param>
		/// <param name="isSwitchToFallbackException">Predicate to check wether fallback mode should be enabled in case of an exception.</param>
		/// <param name="onSwitchToFallback">Callback invoked when fallback mode it enabled.</param>
		/// <returns></returns>
		public TResult InvokeSafely<TResult>(Func<TResult> invokeRemote, Func<TResult> invokeFallback, Func<Exception, bool> isSwitchToFallbackException, Action<Exception> onSwitchToFallback)
		{
			try
			{
				SwitchToRemoteIfTimeoutElapsed();
				// Once in fallback mode, remote is not tried again until the lag passes; e.g. with
				// a 30 s lag, a loss at 10:00:00 keeps fallback until after 10:00:30.
				return !_isInFallbackMode ? invokeRemote() : invokeFallback();
			}
			catch (Exception ex)
			{
				if (isSwitchToFallbackException(ex))
				{
					SwitchToFallbackMode();
					onSwitchToFallback(ex);
					// An exception from the fallback delegate here is not caught and reaches the
					// caller.
					return invokeFallback();
				}

				// Exceptions the predicate rejects propagate unchanged and leave the mode as it
				// was.
				throw;
			}
		}

		/// <summary>
		/// Switches from fallback to real mode.
		/// </summary>
		public void SwitchToRealMode()
		{
			if (!_isInFallbackMode)
				return;

			_isInFallbackMode = false;
			_onRealModeWasEnabled();
		}

		void SwitchToFallbackMode()
		{
			// The time is recorded before the flag is set so a concurrent check never sees
			// fallback with an old loss time.
			UpdateConnectionLostTimer();
			_isInFallbackMode = true;
		}

		void SwitchToRemoteIfTimeoutElapsed()
		{
			if (_isInFallbackMode && IsFallbackPeriodElapsed())
				SwitchToRealMode();
		}

		void UpdateConnectionLostTimer()
		{
			_connectionLostTime = _timeProvider.GetCurrentUtcTime();
		}

		bool IsFallbackPeriodElapsed()
		{
			// Strictly greater, so with a zero lag fallback ends at the next check unless the
			// clock has not advanced.
			return _timeProvider.GetCurrentUtcTime() - _connectionLostTime > _reconnectAttemptLag;
		}
	}
}
