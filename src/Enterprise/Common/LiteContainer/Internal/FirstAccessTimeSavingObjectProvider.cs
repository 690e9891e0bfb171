using System.Threading;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer.Internal
{
	/// <summary>
	/// Provider is a wrapper to saves the first object access time (of any object, not for the single object).
	/// This is to be able to dispose objects in the reverse accessed order.
	/// </summary>
	internal class FirstAccessTimeSavingObjectProvider : IObjectProvider
	{
		/// <summary>
		/// Shared across all providers so that access times order objects container-wide. The first
		/// increment yields long.MinValue + 1, which keeps it distinct from the "not yet accessed"
		/// marker.
		/// </summary>
		private static long _timeCounter = long.MinValue;

		public long FirstAccessTime { get { return Interlocked.Read( ref _firstAccessTime ); } }

		public FirstAccessTimeSavingObjectProvider( IObjectProvider wrappedObjectProvider )
		{
			_wrappedObjectProvider = wrappedObjectProvider;
		}

		public object GetObject()
		{
			// The time is recorded only after the wrapped provider returns. Dependencies resolved
			// inside that call therefore get earlier times and are disposed later.
			object value = _wrappedObjectProvider.GetObject();

			// Double-checked lock so that only one thread stamps the time, even when the object is
			// fetched concurrently.
			if( _firstAccessTime == long.MinValue )
			{
				lock( _syncRoot )
				{
					if( _firstAccessTime == long.MinValue )
					{
						_firstAccessTime = Interlocked.Increment( ref _timeCounter );
					}
				}
			}

			return value;
		}

		public void Dispose()
		{
			_wrappedObjectProvider.DisposeIfDisposable();
		}

		private readonly IObjectProvider _wrappedObjectProvider;
		private readonly object _syncRoot = new object();
		private long _firstAccessTime = long.MinValue;
	}
}
