/*
 * Answers entity lookups from a fixed string dictionary given at construction: CanGetValue reports
 * whether the key exists, and GetValue returns the stored value.
 */
using System.Collections.Generic;
using Enterprise.Common;

namespace Enterprise.Notifications
{
  public class EntityValueProvider : IEntityValueProvider
  {
    private readonly IDictionary<string, string> _dictionary;

    public EntityValueProvider(IDictionary<string, string> dictionary)
    {
      AdvancedGuard.CheckValuesNotNull(dictionary);

      _dictionary = dictionary;
    }

    public bool CanGetValue(string entityName)
    {
      Guard.CheckNotEmpty(entityName, "entityName");

      return _dictionary.ContainsKey(entityName);
    }

    public string GetValue(string entityName)
    {
      Guard.CheckNotEmpty(entityName, "entityName");

      // A missing key makes the indexer throw, so callers check CanGetValue first.
      return _dictionary[entityName];
    }
  }
}
