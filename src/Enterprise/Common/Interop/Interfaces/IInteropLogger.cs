using Enterprise.Common.Logging;

namespace Enterprise.Common.Interop.Interfaces
{
    /// <summary>
    /// The logger handed to interop components; it writes as a component logger does.
    /// </summary>
    public interface IInteropLogger : IComponentLogger
    {
    }
}
