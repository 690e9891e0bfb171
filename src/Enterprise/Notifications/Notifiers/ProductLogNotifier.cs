/*
 * Writes one line to an injected log writer per notification; the line is a fixed, non-empty
 * template expanded with the caller's value provider.
 */
using Enterprise.Common;
using Enterprise.Notifications.Transformation;

namespace Enterprise.Notifications.Notifiers
{
  public sealed class ProductLogNotifier : INotifier
  {
    private readonly ILogWriter _logWriter;
    private readonly ITemplateTransformator _templateTransformator;
    private readonly string _productLogTemplate;

    public ProductLogNotifier(ILogWriter logWriter, ITemplateTransformator templateTransformator, string productLogTemplate)
    {
      _logWriter = Guard.GetNotNull(logWriter, "logWriter");
      _templateTransformator = Guard.GetNotNull(templateTransformator, "templateTransformator");

      Guard.CheckNotEmpty(productLogTemplate, "productLogTemplate");
      _productLogTemplate = productLogTemplate;
    }

    public void Notify(IEntityValueProvider valueProvider)
    {
      // The provider is not checked here; it goes to the transformator as given.
      _logWriter.WriteLine(_templateTransformator.Transform(_productLogTemplate, valueProvider));
    }
  }
}
