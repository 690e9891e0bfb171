/*
 * Empty marker trait implementing ISubsetTrait; it carries no data or behavior.
 */
namespace Common.Configuration.SubsetsInformation.Traits
{
	public class SaveVerboseLoggingSubsetTrait : ISubsetTrait
	{
	}
}
