/*
 * Plain data holder for the view's model: the collectors on offer, the chosen collectors mapped to
 * their configurable units, and the target archive settings. The auto-properties apply no checks
 * and no defaults, so all start null.
 */
using System.Collections.Generic;
using InfoCollector.InfoCollectors;

namespace InfoCollector.Mvp
{
    public class SimpleModel : IModel
    {
        #region public api

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "Not supported case currently")]
        public IDictionary< IInfoAspectCollector, IEnumerable< Enterprise.InfoCollector.IConfigurableInfoAspectUnit > > SelectedCollectors { get; set; }
        public IEnumerable< IInfoAspectCollector > AvailableCollectors { get; set; }

        public TargetArchiveSettings DestinationArchive { get; set; }
        #endregion public api
    }
}
