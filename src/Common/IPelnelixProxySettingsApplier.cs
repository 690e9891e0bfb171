using System.Linq;

namespace Common
{
    /// <summary>
    /// Pushes proxy settings from product settings to the updater component.
    /// </summary>
    public interface IPelnelixProxySettingsApplier
    {
        /// <summary>
        /// Applies current Pelnelix proxy settings from Product settings
        /// to update.dll
        /// </summary>
        void UpdatePelnelixProxySettings();
    }
}
