/*
 * Four codes with implicit int values zero through three, in order.
 */
namespace Common.Interop
{
    public enum DralazoHostMethodType : int
    {
        ActivateManifestAndCreateObject,
        ActivateManifest,
        CreateObjectFromClsid,
        GetProcessId
    }
}
