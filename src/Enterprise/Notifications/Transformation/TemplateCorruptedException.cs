/*
 * Raised when a template opens a placeholder but no closing marker follows it.
 */
using System;

namespace Enterprise.Notifications.Transformation
{
  [Serializable]
  internal sealed class TemplateCorruptedException : ApplicationException
  {
    public TemplateCorruptedException(string message)
      : base(message)
    {
    }
  }
}
