/*
 * Reports whether User Account Control is enabled.
 */
namespace Enterprise.Common
{
    public interface IUacEnvironment
    {
        bool IsUacEnabled { get; }
    }
}
