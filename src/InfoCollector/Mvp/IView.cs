using System;
using System.Collections.Generic;
using Enterprise.InfoCollector;

namespace InfoCollector.Mvp
{
	/// <summary>
	/// What the presenter sees of the main window: the collectors tree, the destination archive,
	/// the progress tracker and the user's request to gather.
	/// </summary>
	public interface IView
	{
		IEnumerable<IConfigurableEntity> Collectors { get; set; }
		TargetArchiveSettings DestinationArchive { get; set; }
		IProgressTracker ProgressTracker { get; }
		bool RunInDebugMode { get; set; }

		event Action GatheringRequested;

		/// <summary>
		/// Shows the view and returns when it is closed.
		/// </summary>
		void Run();
	}
}
