/*
 * Returns the real UTC time until manual mode is on, then a frozen time that only AddCurrentTime
 * moves.
 */
using System;
using Enterprise.Common;

namespace Common.Scheduling
{
	public class ManualDrivenCurrentTimeProvider : CurrentTimeProvider
	{
		private DateTime _currentUtcTime;
		private bool _isManualModeEnabled;

		public ManualDrivenCurrentTimeProvider()
		  : base(TimeZoneInfo.Local)
		{
		}

		public bool IsManualModeEnabled
		{
			get
			{
				return _isManualModeEnabled;
			}

			set
			{
				// Every set, on or off, restarts the frozen time at now, so any offsets added
				// earlier are discarded.
				_currentUtcTime = DateTime.UtcNow;
				_isManualModeEnabled = value;
			}
		}

		public override DateTime GetCurrentUtcTime()
		{
			if (!IsManualModeEnabled)
				return base.GetCurrentUtcTime();

			return _currentUtcTime;
		}

		public void AddCurrentTime(TimeSpan offset)
		{
			_currentUtcTime = _currentUtcTime.Add(offset);
		}
	}
}
