/*
 * Offers the same get/set pair as ISettingsComTransport but keyed by a Type instead of a type-name
 * string; the serialized text is marked SensitiveInformation.
 */
using System;
using Enterprise.Common;

namespace Enterprise.Configuration.Transport
{
    public interface ISettingsTransport
    {
        [return: SensitiveInformation]
        string GetSerializedSettings(Type settingsType);
        
        void SetSerializedSettings(Type settingsType,
			[SensitiveInformation] string serializedSettings);
    }
}
