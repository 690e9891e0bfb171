using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Logging.TraceListeners;

namespace Enterprise.Logging.ComponentLogging
{
    /// <summary>
    /// Using this class wherever <see cref="ICategoryCodeLookup"/> is expected is preferred, since it's more type-safe.
    /// </summary>
    public class CategoryCodeLookuper : ICategoryCodeLookup
    {
        private const short DefaultCategoryCode = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryCodeLookuper"/> class.
        /// </summary>
        public CategoryCodeLookuper()
        {
            CategoryCodes = new Dictionary<string, short>();
        }

        public CategoryCodeLookuper(IDictionary<string, short> source)
        {
            // Copies the source, so later changes to it do not affect lookups.
            CategoryCodes = new Dictionary<string, short>(Guard.GetNotNull(source, "source"));
        }

        public IDictionary<string, short> CategoryCodes { get; private set; }

        /// <summary>
        /// Unknown names yield 0 instead of throwing. A null name throws from the dictionary.
        /// </summary>
        public short GetCategoryCode(string categoryName)
        {
            if (!CategoryCodes.ContainsKey(categoryName))
            {
                return DefaultCategoryCode;
            }

            return CategoryCodes[categoryName];
        }
    }
}
