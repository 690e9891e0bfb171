/*
 * Message processing event kinds, each tagged with an EventSeverity attribute: the first four are
 * Verbose and MessageProcessingFailed is Error.
 */
using Enterprise.Common.Mailing;

namespace Enterprise.Common.Logging
{
    public enum MessageProcessorEvents
    {
        [EventSeverity(EventSeverity.Verbose)]
        MessageProcessingStarted = 0,
        [EventSeverity(EventSeverity.Verbose)]
        MessageScanningStarted,
        [EventSeverity(EventSeverity.Verbose)]
        MessageProcessingSucceeded,
        [EventSeverity(EventSeverity.Verbose)]
        FilterAction,
        [EventSeverity(EventSeverity.Error)]
        MessageProcessingFailed
    }
}
