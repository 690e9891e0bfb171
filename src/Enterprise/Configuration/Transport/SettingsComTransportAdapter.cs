namespace Enterprise.Configuration.Transport;

using System;
using Common;

/// <summary>
/// Provides an adapter between .NET native settings manager and the COM settings manager.
/// </summary>
public sealed class SettingsComTransportAdapter : ISettingsTransport
{
    private readonly ISettingsComTransport _adapted;


    /// <summary>
    /// Creates a new instance of <see cref="SettingsComTransportAdapter"/>.
    /// </summary>
    /// <param name="adapted">The settings transport implementation to adapt to.</param>
    /// <exception cref="ArgumentNullException">The <paramref name="adapted"/> is null.</exception>
    public SettingsComTransportAdapter(ISettingsComTransport adapted)
    {
        _adapted = Guard.GetNotNull(adapted, "adapted");
    }


    /// <summary>
    /// Converts the Type to the string key the COM side expects; a null type is rejected before the
    /// call reaches the adapted transport.
    /// </summary>
    string ISettingsTransport.GetSerializedSettings(Type settingsType)
    {
        Guard.CheckNotNull(settingsType, "settingsType");

        return _adapted.GetSerializedSettings(GetSettingsTypeName(settingsType));
    }

    void ISettingsTransport.SetSerializedSettings(Type settingsType, string serializedSettings)
    {
        Guard.CheckNotNull(settingsType, "settingsType");

        // serializedSettings is passed through unchecked, so null handling is left to the adapted
        // transport.
        _adapted.SetSerializedSettings(GetSettingsTypeName(settingsType), serializedSettings);
    }


    /// <summary>
    /// The assembly-qualified name is used so the receiving side can resolve it with Type.GetType;
    /// a shorter name would fail to load outside this assembly's context.
    /// </summary>
    private static string GetSettingsTypeName(Type settingsType)
    {
        return settingsType.AssemblyQualifiedName;
    }
}
