using System;
using System.Reflection; 

namespace AopAlliance.Intercept
{
    /// <summary>
    /// Description of a method invocation.
    /// 
    /// <p>
    /// A method invocation is a <see cref="IJoinpoint"/> and
    /// can be intercepted by a <see cref="IMethodInterceptor"/>.</p>
    /// 
    /// <p>
    /// Don't confuse <see cref="IMethodInvocation"/> with
    /// <see cref="IConstructorInvocation"/>: They have very different semantics.
    /// </p>
    /// 
    /// </summary>
    /// <see cref="IMethodInterceptor"/>
    /// <since>1.2</version>
    public interface IMethodInvocation : IInvocation
    {
        /// <returns>the method being called</returns>
        MethodInfo Method { get; }

        /// <returns>the proxy exposing this joinpoint</returns>
        object Proxy { get; }

        /// <returns>the object on which the joinpoint is executed</returns>
        object Target { get; }

        /// <returns>the type of the target object</returns>
        Type TargetType { get; }
    }
}
