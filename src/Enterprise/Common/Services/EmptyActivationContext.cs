/*
 * A do-nothing activation context. Activate returns this same instance as the activated context,
 * and Deactivate and Dispose do nothing.
 */
using Enterprise.Common.SideBySide;

namespace Enterprise.Common.Services
{
	public sealed class EmptyActivationContext : IActivationContext, IActivatedContext, System.IDisposable
	{
		#region IActivationContext Members

		IActivatedContext IActivationContext.Activate()
		{
			return this;
		}

		void System.IDisposable.Dispose()
		{
		}

		#endregion

		#region IActivatedContext Members

		void IActivatedContext.Deactivate()
		{
		}

		#endregion
	}
}
