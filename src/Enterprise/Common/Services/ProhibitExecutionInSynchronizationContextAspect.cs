using AopAlliance.Aop;
using AopAlliance.Intercept;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Checks that specified method is not called in synchronization context.
	/// </summary>
	/// <example>
	/// <code language="cs" source="..\Examples\Services\ProhibitionOfInvokingInSynchronizationContext.cs" />
	/// For this example to work correctly, you must specify "advisors" option in Spring.NET configuration:<p />
	/// <code language="none">
	/// &lt;spring&gt;
	///	&lt;context&gt;
	///		&lt;resource type="ref" value="applicationContext.general.xml"/&gt;
	///	&lt;/context&gt;
	///
	///	&lt;objects xmlns="http://www.springframework.net"&gt;
	///		&lt;object type="Spring.Aop.Framework.AutoProxy.ObjectNameAutoProxyCreator, Spring.Aop"&gt;
	///            &lt;property name="ObjectNames" value="&#042;Processor&#042;" /&gt;<br/>
	///            &lt;property name="InterceptorNames" value="localMethodInvocationProhibitionAspect" /&gt;<br/>
	///		&lt;/object&gt;
	///	&lt;/objects&gt;
	/// &lt;/spring&gt;
	/// </code>
	/// </example>
	public sealed class ProhibitExecutionInSynchronizationContextAspect : IMethodInterceptor
	{
		/// <summary>
		/// Added to the exception text so the blocked call can be told apart.
		/// </summary>
		readonly string _message;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProhibitExecutionInSynchronizationContextAspect"/> class.
		/// </summary>
		/// <param name="message">Error message to use in case of locking prohibition.</param>
		public ProhibitExecutionInSynchronizationContextAspect(string message)
		{
			AdvancedGuard.CheckValuesNotNull(message);
			_message = message;
		}

		#region Implementation of IAdvice

		/// <summary>
		/// Implement this method to perform extra treatments before and after
		/// the call to the supplied <paramref name="invocation"/>.
		/// </summary>
		/// <param name="invocation">The method invocation that is being intercepted.</param>
		/// <returns>
		/// The result of the call to <see cref="IMethodInvocation.Proceed"/>.
		/// </returns>
		public object Invoke(IMethodInvocation invocation)
		{
			// The message was checked non-null in the constructor, so only the invocation needs
			// checking here.
			AdvancedGuard.CheckValuesNotNull(invocation);

			// Fails before the call when a synchronization context is current, so marked methods
			// cannot block it.
			Guard.CheckFalse<System.InvalidOperationException>(CurrentSynchronizationContext.Available, () => new System.InvalidOperationException("Execution in synchronization context is prohibited: " + _message));

			//try to proceed
			return invocation.Proceed();
		}

		#endregion
	}
}
