namespace Enterprise.Configuration.Transport;

using System;
using Common;

/// <summary>
/// Provides an adapter between .NET native settings manager and the COM settings manager.
/// </summary>
public sealed class SettingsTransportAdapter : ISettingsComTransport
{
    private readonly ISettingsTransport _adapted;


    /// <summary>
    /// Creates a new instance of <see cref="SettingsTransportAdapter"/>.
    /// </summary>
    /// <param name="adapted">The settings transport implementation to adapt to.</param>
    /// <exception cref="ArgumentNullException">The <paramref name="adapted"/> is null.</exception>
    public SettingsTransportAdapter(ISettingsTransport adapted)
    {
        _adapted = Guard.GetNotNull(adapted, "adapted");
    }


    /// <summary>
    /// Turns the string key from the COM side back into a Type before calling the .NET transport.
    /// </summary>
    string ISettingsComTransport.GetSerializedSettings(string settingsTypeName)
    {
        Guard.CheckNotNull(settingsTypeName, "settingsTypeName");

        return _adapted.GetSerializedSettings(GetSettingsType(settingsTypeName));
    }

    void ISettingsComTransport.SetSerializedSettings(string settingsTypeName, string serializedSettings)
    {
        Guard.CheckNotNull(settingsTypeName, "settingsTypeName");

        // As with the getter, serializedSettings itself is not checked here.
        _adapted.SetSerializedSettings(GetSettingsType(settingsTypeName), serializedSettings);
    }

    /// <summary>
    /// Type.GetType returns null for a name it cannot resolve, so that case is raised as
    /// NotSupportedException naming the string instead of passing a null Type on.
    /// </summary>
    private static Type GetSettingsType(string settingsTypeName)
    {
        return Guard.GetNotNull(Type.GetType(settingsTypeName),
            () => new NotSupportedException("Could not load Type for specified string: " + settingsTypeName));
    }
}
