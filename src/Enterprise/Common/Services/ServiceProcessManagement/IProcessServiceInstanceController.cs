/*
 * Pool of IProvider objects that can also be reloaded.
 */
using Enterprise.Common.Patterns.ObjectsPooling;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public interface IProcessServiceInstanceController : IObjectsPool<IProvider>
    {
        void Reload();
    }
}
