using System.Collections.Generic;
using Enterprise.Common;

namespace Enterprise.Configuration.UpdateNotifications
{
	/// <summary>
	/// Enclose a list of subscriptions and dispose it whenever <see cref="Dispose"/> is called.
	/// </summary>
	public class AggregatedSubsetUpdatingSubscription : ISubsetUpdatingSubscription
	{
		/// <summary>
		/// Stays the array passed in, so Dispose always walks the same fixed list of subscriptions.
		/// </summary>
		private readonly IEnumerable<ISubsetUpdatingSubscription> _subscriptions;


		/// <summary>
		/// Initializes a new instance of the <see cref="AggregatedSubsetUpdatingSubscription"/> class.
		/// </summary>
		/// <param name="subscriptions">The subscriptions to enclose.</param>
		public AggregatedSubsetUpdatingSubscription(params ISubsetUpdatingSubscription[] subscriptions)
		{
			AdvancedGuard.CheckValuesNotNull(new { subscriptions });
			_subscriptions = subscriptions;
		}

		#region ISubsetUpdatingSubscription Members

		/// <summary>
		/// Performce any cleanups when subset store no longer needs updates, specifically does unsubscription.
		/// </summary>
		public void Dispose()
		{
			// Disposed in order; if one Dispose throws, the subscriptions after it are not
			// disposed.
			foreach (ISubsetUpdatingSubscription subscription in _subscriptions)
			{
				subscription.Dispose();
			}
		}

		#endregion
	}
}
