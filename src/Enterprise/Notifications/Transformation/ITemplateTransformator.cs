/*
 * Turns template text into output text using entity values from the provider.
 */
namespace Enterprise.Notifications.Transformation
{
	public interface ITemplateTransformator
	{
		string Transform(string templateText, IEntityValueProvider valueProvider);
	}
}
