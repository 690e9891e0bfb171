/*
 * Combines the component-id-aware logger with the logger typed by struct T.
 */
namespace Enterprise.Common.Logging
{
    public interface IComponentIdAwareComponentLogger<in T> : IComponentIdAwareComponentLogger, IComponentLogger<T>
        where T : struct
    {
    }
}
