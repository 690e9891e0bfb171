/*
 * Connects the model and the view of the collection UI and runs a collection when the user asks
 * for one. On construction it fills the view with a tree of collectors built from the model's
 * available and previously selected collectors, copies the destination archive settings, and
 * subscribes to the view's gathering request. When that event fires, the selected collectors and
 * units are read back from the view tree, traced, checked for an empty selection, and then
 * gathered into an archive created from the destination settings under one tracked progress stage.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.InfoCollector;
using Enterprise.InfoCollector.Archiving;

using InfoCollector.InfoCollectors;
using InfoCollector.Miscellaneous;
using InfoCollector.Mvp.ProgressTracking;
using InfoCollector.Mvp.ViewComposite;
using InfoCollector.RAII;
using System.Windows.Forms;


namespace InfoCollector.Mvp
{
    public sealed class Presenter
    {
        public Presenter(IModel model, IView view)
        {
            Guard.CheckNotNull(model, "model");
            Guard.CheckNotNull(view, "view");

            // Model and View are assigned before SetupViewFromModel, which reads both.
            Model = model;
            View = view;
            // Resolved once here and reused for the message TestSettings shows on an empty
            // selection.
            UserNotifier = ServiceLocator.LocateService<IUserNotifier>();
            SetupViewFromModel();
        }

        public IModel Model { get; private set; }
        public IView View { get; private set; }

        public IUserNotifier UserNotifier { get; private set; }

        private void SetupViewFromModel()
        {
            View.Collectors = BuildCollectorTree(Model.AvailableCollectors, Model.SelectedCollectors);
            View.DestinationArchive = Model.DestinationArchive;
            View.GatheringRequested += ViewGatheringRequested;
        }

        private void ViewGatheringRequested()
        {
            Trace.WriteLine(string.Format("{0} User initiated data collection",
                                          DateTime.Now.ToString(CultureInfo.InvariantCulture)));

            // The selection is read from the view tree when the request arrives, so changes the
            // user made after setup are included.
            var selectedCollectors = ListSelectedCollectors(View.Collectors);
            TraceSelectedCollectors(selectedCollectors);

            // An empty selection stops here after notifying the user; no archive is created and no
            // progress is tracked.
            if (!TestSettings(selectedCollectors))
            {
                Trace.WriteLine(string.Format("{0} TestSettings() returned false: no collection occured.",
                                              DateTime.Now.ToString(CultureInfo.InvariantCulture)));
                return;
            }

            // One overall stage is tracked and a single gathering sub-stage is allocated from it.
            // Commit is reached only when gathering returns normally; if it throws, the scope is
            // disposed without a commit.
            using (var trackingScope = View.ProgressTracker.StartScopedTracking(1))
            {
                var progressTracker = View.ProgressTracker.AllocateSubStageTracker(Properties.Resources.GatherStage, true, 1);
                GatherSelectedInfoAspects(selectedCollectors, progressTracker);
                trackingScope.Commit();
            }
        }

        private bool TestSettings(IEnumerable<KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>> selectedCollectors)
        {
            // Check if nothing has been selected
            if (!selectedCollectors.Any())
            {
                UserNotifier.Notify(Properties.Resources.NothingToDo, string.Empty, false);
                return false;
            }
            return true;
        }

        private void GatherSelectedInfoAspects(IEnumerable<KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>> selectedCollectors, IProgressTracker progressTracker)
        {
            var gatherer = new InfoGatherer(selectedCollectors, progressTracker);

            // The archive is disposed when gathering ends, including when Gather throws.
            using (var destination = ResultArchivatorFactory.CreateInstance(View.DestinationArchive.FolderPath, View.DestinationArchive.MainArchiveName))
            {
                gatherer.Gather(destination);
            }
        }

        /// <summary>
        /// Each available collector becomes a ConfigurableCollector carrying its stored unit
        /// selection; it is marked selected whenever the dictionary has a key for it, even with an
        /// empty unit list. For example, available collectors A and B with a dictionary holding
        /// only A give A selected with its units and B unselected with no units.
        /// </summary>
        private static IEnumerable<IConfigurableEntity> BuildCollectorTree(IEnumerable<IInfoAspectCollector> availableCollectors, IDictionary<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>> selectedCollectors)
        {
            return availableCollectors.ConvertAll(collector => (IConfigurableEntity)new ConfigurableCollector(collector,
                                                                                                               FindCollectorsFor(selectedCollectors, collector),
                                                                                                               selectedCollectors.ContainsKey(collector)),
                                                  new List<IConfigurableEntity>());
        }

        /// <summary>
        /// Collectors absent from the dictionary get an empty sequence, never null.
        /// </summary>
        private static IEnumerable<IConfigurableInfoAspectUnit> FindCollectorsFor(IDictionary<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>> selectedCollectors, IInfoAspectCollector collector)
        {
            IEnumerable<IConfigurableInfoAspectUnit> enumerable;
            if (!selectedCollectors.TryGetValue(collector, out enumerable))
                enumerable = Enumerable.Empty<IConfigurableInfoAspectUnit>();
            return enumerable;
        }

        /// <summary>
        /// Reverses BuildCollectorTree: only selected collectors are kept, each paired with its
        /// selected children. Top-level entities are cast to ConfigurableCollector and children to
        /// ConfigurableAspectUnit, so any other entity type in the tree throws
        /// InvalidCastException.
        /// </summary>
        private static IEnumerable<KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>> ListSelectedCollectors(IEnumerable<IConfigurableEntity> collectors)
        {
            return collectors.Where(collector => collector.IsSelected)
                             .ConvertAll(collector => new KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>(((ConfigurableCollector)collector).Target,
                                                                                                                                       ListSelectedAttributes(collector.Children)));
        }

        private static IEnumerable<IConfigurableInfoAspectUnit> ListSelectedAttributes(IEnumerable<IConfigurableEntity> attrbutes)
        {
            return attrbutes.Where(entity => entity.IsSelected)
                            .ConvertAll(entity => ((ConfigurableAspectUnit)entity).Target);
        }

        /// <summary>
        /// Calls are removed at compile time unless the TRACE symbol is defined. A collector named
        /// X with selected units a and b is logged as a tab followed by "X: {a;b}".
        /// </summary>
        [Conditional("TRACE")]
        private static void TraceSelectedCollectors(IEnumerable<KeyValuePair<IInfoAspectCollector, IEnumerable<IConfigurableInfoAspectUnit>>> selectedCollectors)
        {
            Trace.WriteLine("User has selected the following collectors:");

            selectedCollectors.ForEach(collectorInfo => Trace.WriteLine(string.Format("\t{0}: {{{1}}}",
                                                                                      collectorInfo.Key.Name,
                                                                                      collectorInfo.Value.ConvertAll(attribute => attribute.Name, new List<string>()).JoinToString(";"))));
        }
    }
}
