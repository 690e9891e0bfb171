/*
 * Defines a COM-visible EventSeverity whose values are powers of two from 1 to 16, a one-member
 * SupportInformationEvent enum, and a default event id of 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Enterprise.Common.Logging
{
    [Guid("264E1FC6-7360-4d9b-A9C6-7D789BCA487C")]
    [ComVisible(true)]
    public enum EventSeverity
    {
        /// <summary>
        /// No member is 0, so default(EventSeverity) is not a named severity.
        /// </summary>
        Critical = 1,
        Error = 2,
        Warning = 4,
        Information = 8,
        Verbose = 16
    }

    public enum SupportInformationEvent
    {
        SupportInformation
    }

    public static class Constants
    {
        public const int DefaultEventId = 0;
    }
}
