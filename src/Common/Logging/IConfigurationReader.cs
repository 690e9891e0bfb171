/*
 * Looks up a configuration section by name and returns it untyped.
 */
namespace Common.Logging
{
	public interface IConfigurationReader
	{
		object GetSection( string sectionName );
	}
}
