using System;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace Enterprise.Common.Logging
{
    /// <summary>
    /// The interface is exposed through both COM and WCF, so any change to the signature of Write
    /// affects both kinds of caller.
    /// </summary>
    [Guid("3591721D-15F7-4007-A923-2BA5EBE6263D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ServiceContract(Name = "dummyForSpring", ConfigurationName = "dummyForSpring")]
    [ComVisible(true)]
    public interface ILogger
    {
        /// <summary>
        /// Log a new message into the system logger to be handed over later to a proper implementation
        /// </summary>
        /// <param name="message">The message to log</param>
        /// <param name="eventType">The severity of the event</param>
        /// <param name="category">The category of the event message</param>
        /// <param name="eventId">The unique identifier of the event</param>
        [OperationContract]
        void Write(string message, EventSeverity eventType, string category, int eventId);
    }
}
