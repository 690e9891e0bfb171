namespace AopAlliance.Intercept
{
    /// <summary>
    /// <see cref="IMethodInterceptor"/> intercepts the method invocation.
    /// 
    /// <p>
    /// In order to be able to properly use method interception, several
    /// classes are required to implement, compose and weave the method 
    /// interceptor "onion".
    /// </p>
    /// 
    /// <h4>Implement a Method Interceptor</h4>
    /// 
    /// <p>
    /// Any method interceptor must extend (or at least implement) this interface.
    /// The <see cref="Invoke(IMethodInvocation)"/> method must then provide the
    /// advices (around, after etc...) that will be injected 'around' all of its
    /// <tt>IMethodInvocation</tt> parameters.
    /// </p>
    /// 
    /// <h4>Compose the Method Interceptor</h4>
    /// 
    /// <p>
    /// Method interceptors are usually composed into method interceptors chains
    /// that provide all the necessary advices to the intercepted method. 
    /// The composition is usually provided by an Aop library, but this task may
    /// also be performed manually. If so, the order in which the advices are
    /// composed has to be rigorously respected and considered.
    /// </p>
    /// 
    /// <h4>Weave the Method Interceptor</h4>
    /// 
    /// <p>
    /// Last but not least, the method interceptor chain has to have the same
    /// signature as the method it intercepts and replace its standard definition.
    /// This process of changing the method original flow is called a "weave" and
    /// is one of the basic functionality of the Aop paradigm. As a matter of fact,
    /// intercepting methods without weaving them is pretty useless :)
    /// </p>
    /// 
    /// <p>
    /// Therefore, in order to use method interception you must either use an
    /// Aop framework that takes care of these 'dirty' woven concerns, or use
    /// some custom code/configuration to hack the abstraction barrier for you
    /// to be able to change the intercepted methods behavior, whatever instance
    /// of this object it belongs to.
    /// </p>
    /// 
    /// Note that you could also have the object compose and weave itself by 
    /// overriding the proper virtual methods, but that would defeat all of the
    /// previous argumentation!
    /// </summary>
    /// 
    /// <see cref="IMethodInvocation"/>
    /// <see cref="IInterceptor"/>
    /// <since>1.2</version>
    public interface IMethodInterceptor : IInterceptor
    {
        ///<summary>
        /// Implement this method to perform extra treatments before and
        /// after the invocation.
        /// </summary>
        /// 
        /// <p>
        /// Polite implementations would certainly like to invoke
        /// <see cref="IJoinpoint.Proceed"/>
        /// </p>
        /// 
        /// <param name="invocation">the method invocation joinpoint</param>
        /// <returns>the result of the call to
        /// <see cref="IJoinpoint.Proceed"/>, might be intercepted by
        /// the interceptor
        /// </returns>
        /// 
        /// <exception cref="Throwable">if the interceptors or the
        /// method itself throws an exception
        /// </exception>
        object Invoke(IMethodInvocation invocation);
    }
}
