/*
 * Notifies using entity values taken from the given provider.
 */
namespace Enterprise.Notifications
{
	public interface INotifier
	{
		void Notify(IEntityValueProvider valueProvider);
	}
}
