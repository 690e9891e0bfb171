/*
 * Validates an arbitrary object and reports the outcome as Enterprise Library ValidationResults.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Enterprise.Configuration.Validation
{
	public interface IValidator
	{
		ValidationResults Validate(object value);
	}
}
