/*
 * Declares a single parameterless Stop call.
 */
namespace Enterprise.Common.Services
{
    public interface IStoppable
    {
        void Stop();
    }
}
