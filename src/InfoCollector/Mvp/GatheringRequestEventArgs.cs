using System;


namespace InfoCollector.Mvp
{
	///<summary>
	/// Wraps a request to processing tasks to perform a gathering.
	///</summary>
	public class GatheringRequestEventArgs : EventArgs
	{
	}
}
