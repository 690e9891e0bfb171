/*
 * Returns zero as the category code for every category name, whatever the name is.
 */
using Enterprise.Logging.TraceListeners;

namespace Enterprise.Logging.ComponentLogging.Fakes
{
    public sealed class FakeCategoryCodeLookuper : ICategoryCodeLookup
    {
        public short GetCategoryCode(string categoryName)
        {
            return default(short);
        }
    }
}
