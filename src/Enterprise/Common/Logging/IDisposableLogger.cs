using System;

namespace Enterprise.Common.Logging
{
    /// <summary>
    /// A logger whose owner releases it when done.
    /// </summary>
    public interface IDisposableLogger : ILogger, IDisposable
    {
    }
}
