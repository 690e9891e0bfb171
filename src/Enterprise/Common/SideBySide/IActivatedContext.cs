using System;

namespace Enterprise.Common.SideBySide
{
    /// <summary>
    /// Represents a context, that has been activated.
    /// </summary>
    public interface IActivatedContext : IDisposable
    {
        /// <summary>
        /// Deactivates a context, which was activated.
        /// </summary>
        void Deactivate();
    }
}
