namespace Enterprise.Common.Logging
{
    /// <summary>
    /// Logger for support informations with no valid medium to aggregate the event - use the windows event log instead
    /// </summary>
    public class SupportInformationLogger : ISupportInformationLogger
    {
        private readonly IComponentLogger<SupportInformationEvent> _componentLogger;

        public SupportInformationLogger(IComponentLogger<SupportInformationEvent> componentLogger)
        {
            _componentLogger = componentLogger;
        }

        /// <see cref="Enterprise.Common.Logging.ISupportInformationLogger.Log"/>
        public void Log(string message)
        {
             // Every message is written with the SupportInformation event.
             _componentLogger.Write(message, SupportInformationEvent.SupportInformation);
        }
    }
}
