namespace AopAlliance.Aop
{
    /// <summary>
    /// Tag interface for advice: any action taken at a joinpoint, such as an interceptor.
    /// </summary>
    public interface IAdvice
    {
    }
}
