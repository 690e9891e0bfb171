using System;

namespace Enterprise.Configuration.UpdateNotifications
{
	/// <summary>
	/// Handle of a subscription to subset events; disposing it unsubscribes.
	/// </summary>
	public interface ISubsetUpdatingSubscription : IDisposable
	{
	}
}
