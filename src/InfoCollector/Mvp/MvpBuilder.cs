/*
 * Builds the application's model, view and presenter in the constructor and exposes them as
 * properties. The user notifier is registered with ServiceLocator first. The model is then filled
 * from the known collectors and the saved user settings. The main form becomes the view with the
 * debug flag applied, and the Presenter receives both.
 */
using InfoCollector.PropertyGridHelpers;
using InfoCollector.Miscellaneous;
using Enterprise.InfoCollector;


namespace InfoCollector.Mvp
{
    /// <summary>
    /// Wires together application's components that constitute solution based on Mvp pattern.
    /// </summary>
    internal class MvpBuilder {
        private readonly IUserSettingsReader _settingsReader;

        public MvpBuilder(IUserSettingsReader settingsReader, bool isDebug) {
            _settingsReader = settingsReader;
            
            ServiceLocator.RegisterService(BuildUserNotifier());

            Model = BuildModel();
            View = BuildView();
            View.RunInDebugMode = isDebug;

            Presenter = new Presenter(Model, View);
        }

        public IModel Model { get; set; }
        public IView View { get; set; }
        public Presenter Presenter { get; set; }


        /// <summary>
        /// Available collectors come from KnownCollectorsDepository; the selection and the archive
        /// destination come from the settings reader given to the constructor.
        /// </summary>
        IModel BuildModel() {
            var model = new SimpleModel {
                AvailableCollectors = KnownCollectorsDepository.Collectors,
                SelectedCollectors = _settingsReader.SelectedCollectors,
                DestinationArchive = _settingsReader.ArchiveSettings,
            };

            return model;
        }

        static IView BuildView() {
            return new MainForm();
        }

        static IUserNotifier BuildUserNotifier() {
            return new UserNotifier();
        }
    }
}
