using System.Collections.Generic;
using InfoCollector.InfoCollectors;

namespace InfoCollector.Miscellaneous
{
    public static class KnownCollectorsDepository
    {
        #region properties

        /// <summary>
        /// A new set of collector instances is created on each access; the order here is the order
        /// callers see.
        /// </summary>
        public static IEnumerable<IInfoAspectCollector> Collectors
        {
            get
            {
                yield return new EnvironmentInfoCollector();
                yield return new LogsCollector();
                yield return new ProductConfigurationCollector();
            }
        }
        #endregion
    }
}
