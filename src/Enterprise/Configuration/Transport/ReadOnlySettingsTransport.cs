using System;
using Enterprise.Common;

namespace Enterprise.Configuration.Transport
{
    /// <summary>
    /// Readonly settings transport.
    /// </summary>
    public class ReadOnlySettingsTransport : ISettingsTransport
    {
        /// <summary>
        /// Reads are passed through unchanged; writes never reach this transport.
        /// </summary>
        private readonly ISettingsTransport _settingsTranport;

        /// <summary>
        /// Initializes a new instance of the ReadOnlySettingsTransport class.
        /// </summary>
        /// <param name="settingsTranport">
        /// Base settings transport.
        /// </param>
        public ReadOnlySettingsTransport(ISettingsTransport settingsTranport)
        {
            Guard.CheckNotNull(settingsTranport, "settingsTranport");
            _settingsTranport = settingsTranport;
        }

        #region ISettingsTransport Members

        /// <summary>
        /// Gets settings as string.
        /// </summary>
        /// <param name="settingsType">
        /// A settings type for receive.
        /// </param>
        /// <returns>
        /// Settings as string.
        /// </returns>
        public string GetSerializedSettings(Type settingsType)
        {
            // Reads are forwarded as-is, including any exception from the wrapped transport.
            return _settingsTranport.GetSerializedSettings(settingsType);
        }

        /// <summary>
        /// Sets settings as string.
        /// </summary>
        /// <param name="settingsType">
        /// Settings for store.
        /// </param>
        /// <param name="serializedSettings">
        /// A serialized settings for save.
        /// </param>
        public void SetSerializedSettings(Type settingsType, string serializedSettings)
        {
            // Always throws, whatever the arguments, so this wrapper never writes settings.
            throw new InvalidOperationException("SetSerializedSettings forbidden");
        }

        #endregion
    }
}
