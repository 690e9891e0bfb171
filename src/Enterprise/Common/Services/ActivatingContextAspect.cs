namespace Enterprise.Common.Services
{
    using AopAlliance.Intercept;
    using Enterprise.Common.SideBySide;

    /// <summary>
    /// Implements aspect from Activating invoking framework methods
    /// </summary>
    public sealed class ActivatingContextAspect : IMethodInterceptor
    {
        private readonly IActivationContext _activationContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivatingContextAspect"/> class.
        /// </summary>
        /// <param name="activationContext"></param>
        public ActivatingContextAspect(IActivationContext activationContext)
        {
            // A null activation context fails at construction, not on the first intercepted call.
            _activationContext = Guard.GetNotNull(activationContext, "activationContext");
        }

        #region IMethodInterceptor

        /// <summary>
        /// Implement this method to perform extra treatments before and
        ///             after the call to the supplied <paramref name="invocation"/>.
        /// </summary>
        /// <param name="invocation">the method invocation that is being intercepted</param>
        /// <returns>
        /// the result of the call to <see cref="M:AopAlliance.Intercept.IJoinpoint.Proceed"/> on
        ///             <paramref name="invocation"/>, that result might have been modified by the
        ///             interceptor.
        /// </returns>
        public object Invoke(IMethodInvocation invocation)
        {
            AdvancedGuard.CheckValuesNotNull(new { invocation });

            // The context stays active only for the duration of Proceed and is released even when
            // the call throws.
            using (_activationContext.Activate())
            {
                return invocation.Proceed();
            }
        }

        #endregion
    }
}
