using AopAlliance.Aop;

namespace AopAlliance.Intercept
{
    /// <summary>
    /// Tag interface for advice that intercepts a runtime joinpoint; see
    /// <see cref="IMethodInterceptor"/> and <see cref="IConstructorInterceptor"/>.
    /// </summary>
    public interface IInterceptor : IAdvice
    {
    }
}
