/*
 * Reads the user's settings: a culture name, the selected collectors mapped to their chosen
 * attributes, and the target archive settings. The file also declares a void delegate that takes
 * no arguments.
 */
using System.Collections.Generic;
using Enterprise.InfoCollector;
using InfoCollector.InfoCollectors;

namespace InfoCollector.Miscellaneous
{
	public interface IUserSettingsReader
	{
		string CultureName { get; }
		IDictionary<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>> SelectedCollectors { get; }
		TargetArchiveSettings ArchiveSettings { get; }
	}

	public delegate void ParameterlessProcedure();
}
