/*
 * Read-only nickname, name and description, plus an untyped settings object.
 */
namespace Enterprise.InfoCollector
{
	public interface IConfigurableInfoAspectUnit
	{
		string Nickname { get; }
		string Name { get; }
		string Description { get; }
		object FineSettings { get; }
	}
}
