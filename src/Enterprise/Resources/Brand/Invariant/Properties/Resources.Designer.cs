namespace Enterprise.Resources.Brand.Invariant.Properties;

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode()]
public class Resources
{
    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal Resources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if ((object.ReferenceEquals(resourceMan, null))) {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Enterprise.Resources.Brand.Invariant.Properties.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }

            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static System.Globalization.CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }

    public static string Installer_Manufacturer
    {
        get
        {
            return ResourceManager.GetString("Installer_Manufacturer", resourceCulture);
        }
    }

    public static string ReportExtension
    {
        get
        {
            return ResourceManager.GetString("ReportExtension", resourceCulture);
        }
    }
}
