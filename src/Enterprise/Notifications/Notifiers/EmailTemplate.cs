/*
 * Holds a subject template and a body template for email, both of which must be non-empty at
 * construction and on every later assignment through the setters; TemplatedEmailFactory expands
 * each one separately.
 */
using Enterprise.Common;

namespace Enterprise.Notifications.Notifiers
{
  public sealed class EmailTemplate
  {
    /// <summary>
    /// Not readonly because the property setters can replace the texts after construction.
    /// </summary>
    private string _subjectTemplate;
    private string _bodyTemplate;

    public EmailTemplate(string subjectTemplate, string bodyTemplate)
    {
      Guard.CheckNotEmpty(subjectTemplate, "subjectTemplate");
      Guard.CheckNotEmpty(bodyTemplate, "bodyTemplate");

      _subjectTemplate = subjectTemplate;
      _bodyTemplate = bodyTemplate;
    }

    public string SubjectTemplate
    {
      get { return _subjectTemplate; }
      set
      {
        Guard.CheckNotEmpty(value, "SubjectTemplate");
        _subjectTemplate = value;
      }
    }
    public string BodyTemplate
    {
      get { return _bodyTemplate; }
      set
      {
        Guard.CheckNotEmpty(value, "BodyTemplate");
        _bodyTemplate = value;
      }
    }
  }
}
