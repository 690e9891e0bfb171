using System.Reflection; 

namespace AopAlliance.Intercept
{
    /// <summary>
    /// Description of a constructor invocation.
    /// 
    /// <p>A constructor invocation is a <see cref="IJoinpoint"/> and can be intercepted
    /// by a <see cref="IConstructorInterceptor"/></p>
    /// 
    /// <p>
    /// Don't confuse <see cref="IConstructorInvocation"/> with <see cref="IMethodInvocation"/>:
    /// They have very different semantics.
    /// </p>
    /// </summary>
    /// <since>1.2</version>
    public interface IConstructorInvocation : IInvocation
    {        
        /// <returns>the constructor being called</returns>
        ConstructorInfo Constructor { get; }
    }
}
