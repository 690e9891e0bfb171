/*
 * Resolves entity names to string values; CanGetValue lets a caller test a name before calling
 * GetValue.
 */
namespace Enterprise.Notifications
{
	public interface IEntityValueProvider
	{
		bool CanGetValue(string entityName);

        string GetValue(string entityName);
	}
}
