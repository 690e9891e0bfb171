/*
 * Presentation model state: the available collectors, the selected collectors mapped to their
 * chosen attributes (the same shape IUserSettingsReader uses), and the destination archive
 * settings.
 */
using System.Collections.Generic;
using Enterprise.InfoCollector;
using InfoCollector.InfoCollectors;

namespace InfoCollector.Mvp
{
	public interface IModel
	{
		IEnumerable<IInfoAspectCollector> AvailableCollectors { get; set; }
		IDictionary<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>> SelectedCollectors { get; set; }
		TargetArchiveSettings DestinationArchive { get; set; }
	}
}
