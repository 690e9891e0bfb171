/*
 * A FileStored on/off switch for the MMC logger, with a declared default of false.
 */
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Presentation
{
	[FileStored]
	public interface IMmcLoggerSubset
	{
		[DefaultPropertyValue(false)]
		bool Enabled { get; set; }
	}
}
