/*
 * Returns a dictionary from T values to strings, given a resource provider.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Localizing
{
    public interface IEnumLocalizer<T>
    {
        IDictionary<T, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider);
    }
}
