/*
 * Extends IComponentLogger with a read-only string component id.
 */
namespace Enterprise.Common.Logging
{
    public interface IComponentIdAwareComponentLogger : IComponentLogger
    {
        string ComponentId { get; }    
    }
}
