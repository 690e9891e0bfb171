namespace Enterprise.Common.Services
{
    using System;
    using Dcom;
    using Enterprise.Common.Remoting;
    using Threading;

    /// <summary>
    ///     Remoting service managemnet.
    ///     Support a fallbacked behavior and invoking services in that mode.
    /// </summary>
    [Concurrent]
    public class FallbackedRemoteWrapperBase : RemoteWrapper
    {
        #region State enum

        private enum State
        {
            Fallback,
            Remote
        }

        #endregion

        #region Fields

        private readonly LocalServiceManager _fallbackServiceManager;
        private DateTime _connectionLostTime;
        /// <summary>
        /// A wrapper starts out in Remote state; Fallback is entered only after failures or a lost
        /// connection.
        /// </summary>
        private State _state = State.Remote;
        private readonly TimeSpan _reconnectAttemptLag;
        private readonly ICurrentTimeProvider _timeProvider;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FallbackedRemoteWrapperBase"/> class.
        /// </summary>
        /// <param name="serviceInstanceManager"></param>
        /// <param name="fallback">In case of problems with remote service this fallback values are used. Null value is accepted, but prohibited</param>
        /// <param name="reconnectAttemptLag">The reconnect attempt lag.</param>
        /// <param name="timeProvider"></param>
        public FallbackedRemoteWrapperBase(IServiceInstanceManager serviceInstanceManager, object fallback,
            TimeSpan reconnectAttemptLag, ICurrentTimeProvider timeProvider)
            : base(serviceInstanceManager)
        {
            // reconnectAttemptLag is a value type, so it is validated separately by
            // RemoteProviderUtils instead of by the null check.
            AdvancedGuard.CheckValuesNotNull(new { fallback, timeProvider });
            RemoteProviderUtils.CheckReconnectAttemptLag(reconnectAttemptLag, "reconnectAttemptLag");
            _fallbackServiceManager = new LocalServiceManager(fallback);
            _timeProvider = timeProvider;
            _reconnectAttemptLag = reconnectAttemptLag;
        }

        #endregion

        #region IRemoteTracker

        /// <summary>
        /// Called when connection to the server was lost
        /// </summary>
        public override void OnConnectionLost()
        {
            // The loss time is recorded before the state flips, so the fallback period is measured
            // from this moment.
            SwitchToFallback();
            base.OnConnectionLost();
        }

        /// <summary>
        /// Called when connection was restored
        /// </summary>
        public override void OnConnectionRestored()
        {
            SwitchToRemote();
            base.OnConnectionRestored();
        }

        #endregion

        #region IRemoteServiceWrapper

        /// <summary>
        /// Invokes the specified method on a remote server
        /// </summary>
        /// <param name="invokeAction"></param>
        /// <returns></returns>
        public override object Invoke(Func<object, object> invokeAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { invokeAction });
            // With MaxTries = 2, a call makes at most two attempts before fallback: the first runs
            // with 1 try left, the retry with 0, and at 0 it switches.
            return RecursiveInvoke(invokeAction, MaxTries);
        }

        #endregion

        /// <summary>
        ///     Если перед раундом попыток вызова сервиса была потеряна связь,
        ///     нужно переключиться в режим Фоллбека
        /// </summary>
        /// <param name="triesLeft"></param>
        /// <returns></returns>
        private static bool ShouldSwitchToFallback(int triesLeft)
        {
            Guard.CheckTrue(triesLeft >= 0,
                () => new Exception("triesLeft is less than zero"));

            // Zero tries left means the round is exhausted; a negative count would point to a
            // counting bug and throws.
            return triesLeft == 0;
        }

        /// <summary>
        ///     Обновляет таймер потери соединения
        ///     In order to provide an oportunity to attempt reconnect after specified time interval
        /// </summary>
        private void UpdateConnectionLostTimer()
        {
            _connectionLostTime = _timeProvider.GetCurrentUtcTime();
        }


        /// <summary>
        /// Gets the current service manager.
        /// </summary>
        /// <returns></returns>
        private IServiceInstanceManager GetCurrentServiceManager()
        {
            // Once the lag has elapsed, the remote is tried again with no explicit reconnect.
            SwitchToRemoteIfTimeoutElapsed();

            switch (_state)
            {
                case State.Fallback:
                    return _fallbackServiceManager;
                case State.Remote:
                    return ServiceManager;
                default:
                    throw new InvalidEnumValueException(_state);
            }
        }

        private void SwitchToRemoteIfTimeoutElapsed()
        {
            if (_state == State.Fallback && IsFallbackPeriodElapsed())
                SwitchToRemote();
        }

        private bool IsFallbackPeriodElapsed()
        {
            // Example: lost at 10:00:00 with a 30 s lag, the remote is tried again on the first
            // call after 10:00:30; exactly 30 s is not enough.
            return _timeProvider.GetCurrentUtcTime() - _connectionLostTime > _reconnectAttemptLag;
        }

        private void SwitchToRemote()
        {
            _state = State.Remote;
        }

        private void SwitchToFallback()
        {
            UpdateConnectionLostTimer();
            _state = State.Fallback;
        }

        /// <summary>
        /// Invokes the remote provider recursively.
        /// Makes a #repeatCount attempts to invoke the method in case of RemoteServiceAccessException occurs
        /// </summary>
        /// <param name="invokeAction">The invoke action.</param>
        /// <param name="triesLeft">Number of tries left.</param>
        /// <returns></returns>
        private object RecursiveInvoke(Func<object, object> invokeAction, int triesLeft)
        {
            triesLeft--;

            object result;

            try
            {
                // While in Fallback state this calls the local manager, and its exceptions follow
                // the same handlers.
                result = GetCurrentServiceManager().Invoke(invokeAction);
            }
            catch (RemoteCallHandlingStoppedException)
            {
                // A stop of remote handling goes straight to fallback and skips the retries.
                result = FallbackedInvoke(invokeAction);
            }
            catch (RemoteServiceAccessException)
            {
                // Each failed attempt restarts the clock, so the fallback period runs from the
                // last failure.
                UpdateConnectionLostTimer();
                result = RecursiveInvokeCore(invokeAction, triesLeft);
            }
            
            return result;
        }

        private object RecursiveInvokeCore(Func<object, object> invokeAction, int triesLeft)
        {
            if (ShouldSwitchToFallback(triesLeft))
                return FallbackedInvoke(invokeAction);
            
            return RecursiveInvoke(invokeAction, triesLeft);
        }

        /// <summary>
        /// Switches to fallback and invokes the method
        /// </summary>
        /// <param name="invocation"></param>
        /// <returns></returns>
        private object FallbackedInvoke(Func<object, object> invocation)
        {
            // The switch is made before invoking, so later calls also go to the fallback until the
            // lag passes.
            SwitchToFallback();
            return _fallbackServiceManager.Invoke(invocation);
        }
    }
}
