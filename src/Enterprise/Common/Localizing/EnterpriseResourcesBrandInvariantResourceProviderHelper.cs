namespace Enterprise.Common.Localizing;

using System;

/// <summary>
/// Provides strongly-typed access to all resources.
/// </summary>
public static class EnterpriseResourcesBrandInvariantResourceProviderHelper
{
    /// <summary>
    /// The value: Enterprise Operations.
    /// </summary>
    public static string GetString_Installer_Manufacturer(this IResourceProvider resourceProvider)
    {
        // Every accessor rejects a null provider first; the exception text is a fixed string, not
        // the parameter name.
        if (resourceProvider == null) {
            throw new ArgumentNullException("resourceProviders!");
        }

        // The cast throws InvalidCastException if the resource is not a string; a missing resource
        // comes back as whatever GetResource returns for it.
        var result = (string)resourceProvider.GetResource("Installer_Manufacturer");
        return result;
    }

    /// <summary>
    /// The value: ReinstallMode=vomus.
    ///
    /// Indicates Windows Installer options used to perform application re-installation.
    /// </summary>
    public static string GetString_Installer_ReinstallMode(this IResourceProvider resourceProvider)
    {
        if (resourceProvider == null) {
            throw new ArgumentNullException("resourceProviders!");
        }

        // Same lookup-and-cast pattern; the key must match the resource name exactly.
        var result = (string)resourceProvider.GetResource("Installer_ReinstallMode");
        return result;
    }

    /// <summary>
    /// The value: .htm.
    ///
    /// Gets file name extension for the report files.
    /// </summary>
    public static string GetString_ReportExtension(this IResourceProvider resourceProvider)
    {
        if (resourceProvider == null) {
            throw new ArgumentNullException("resourceProviders!");
        }

        // Same pattern as the other accessors; the result is returned uncached on every call.
        var result = (string)resourceProvider.GetResource("ReportExtension");
        return result;
    }
}
