using System.Collections.Generic;
using InfoCollector.InfoCollectors;

namespace InfoCollector.Miscellaneous
{
    public static class KnownCollectorsDepository
    {
        #region properties

        /// <summary>
        /// The same collector instances on each access, so the saved selections, keyed by
        /// collector, find the collectors offered; the order here is the order callers see.
        /// </summary>
        public static IEnumerable<IInfoAspectCollector> Collectors
        {
            get { return KnownCollectors; }
        }

        static readonly IInfoAspectCollector[] KnownCollectors =
            {
                new EnvironmentInfoCollector(),
                new LogsCollector(),
                new ProductConfigurationCollector()
            };
        #endregion
    }
}
