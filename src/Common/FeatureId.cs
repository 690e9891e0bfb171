/*
 * Holds string identifiers for product features as static readonly fields, which, unlike
 * constants, are read at run time rather than copied into callers.
 */
namespace Common
{
  public class FeatureId
  {
    public static readonly string Antispam = "Antispam";

    public static readonly string Antivirus = "Antivirus";

    public static readonly string AntivirusVsapi = "AntivirusVsapi";

    public static readonly string AntivirusTransport = "AntivirusTransport";

    public static readonly string Console = "Console";
  }
}
