// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults: the failures
// collected by a validation run; valid while empty.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        public bool IsValid
        {
            get { return _results.Count == 0; }
        }

        public void AddResult(ValidationResult result)
        {
            _results.Add(result);
        }

        public void AddAllResults(IEnumerable<ValidationResult> results)
        {
            _results.AddRange(results);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return _results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
