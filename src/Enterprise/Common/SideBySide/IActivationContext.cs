using System;

namespace Enterprise.Common.SideBySide
{
    /// <summary>
    /// Represents an activation context.
    /// </summary>
    public interface IActivationContext : IDisposable
    {
        /// <summary>
        /// Activates the context.
        /// </summary>
        IActivatedContext Activate();
    }
}
