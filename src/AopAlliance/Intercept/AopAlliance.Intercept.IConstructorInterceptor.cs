using System.Reflection; 

namespace AopAlliance.Intercept
{
    /// <summary>
    /// Intercepts the construction of a new object
    /// </summary>    
    /// <since>1.2</version>
    public interface IConstructorInterceptor : IInterceptor
    {
        ///<summary>
        /// Implement this method to perform extra treatments before and
        /// after the call to the supplied <see cref="ConstructorInfo"/>. 
        /// </summary>
        /// <param name="invocation">the construction joinpoint</param>
        /// <returns>the newly created object, maybe wrapped,
        /// replaced or completely ignored</returns>
        /// <exception cref="Throwable">if any of the interceptors in the chain or
        /// the join point itself throws an exception
        ///</exception>
        object Construct(IConstructorInvocation invocation);
    }
}
