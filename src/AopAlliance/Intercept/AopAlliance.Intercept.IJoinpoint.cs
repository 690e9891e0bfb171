using System.Reflection;

namespace AopAlliance.Intercept
{
    /// <summary>
    /// This interface represents a generic runtime joinpoint (in the AOP
    /// terminology).
    /// 
    /// <p>A runtime joinpoint is an event that occurs in a static joinpoint (i.e.
    /// a location in a program). For instance, an invocation is the runtime joinpoint
    /// and a method is the corresponding static joinpoint.</p>
    /// 
    /// </summary>
    /// <see cref="IInvocation"/>
    /// <since>1.2</version>
    public interface IJoinpoint
    {
        /// <returns>
        /// the static part of this joinpoint.
        /// <p>The static part is an accessor to joinpoint information which
        /// is available statically, such as: method, constructor, field, ...
        /// </p>
        /// 
        /// </returns>
        MemberInfo StaticPart { get; }

        /// <returns>the currently executing object</returns>
        object This { get; }
        
        /// <summary>Proceed to the next interceptor in the chain.</summary>
        /// 
        /// <p>
        /// The implementation and the semantics of this method depends
        /// on the actual joinpoint type (see the children interfaces).
        /// </p>
        /// 
        /// <returns>see the children interfaces' proceed definition</returns>
        /// 
        /// <exception cref="Throwable">if the joinpoint throws an exception</exception>
        object Proceed();

    }

}
