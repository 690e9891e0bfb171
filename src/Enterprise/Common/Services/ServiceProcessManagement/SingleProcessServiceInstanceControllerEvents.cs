/*
 * One-member event enum; ServiceWasDestroyed is 0 and so also the default.
 */
namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public enum SingleProcessServiceInstanceControllerEvents
    {
        ServiceWasDestroyed
    }
}
