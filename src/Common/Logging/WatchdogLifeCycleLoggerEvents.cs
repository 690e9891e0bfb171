namespace Common.Logging
{
    /// <summary>
    /// Represents event identifiers of life cycle events of watchdog service.
    /// </summary>
    public enum WatchdogLifeCycleLoggerEvents
    {
        /// <summary>
        /// Lifecycle events of the watchdog service; values follow declaration order.
        /// </summary>
        ServiceStart,
        ServiceStop,
        ClientConnected
    }
}
