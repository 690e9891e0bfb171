/*
 * Lists service startup modes: automatic, on demand or disabled.
 */
namespace Enterprise.Common
{
    public enum ServiceStartupType
    {
        Auto,
        Demand,
        Disabled
    }
}
