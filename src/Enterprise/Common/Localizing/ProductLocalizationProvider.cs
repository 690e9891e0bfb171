/*
 * Reads the product culture from Culture.txt in the Configuration folder under the installation
 * path, and falls back to the invariant culture when the file is absent.
 */
using System.Globalization;
using System.IO;

namespace Enterprise.Common.Localizing
{
    public sealed class ProductLocalizationProvider
    {
        private const string ProductCultureFileName = "Culture.txt";
        private readonly string _installationPath;

        public ProductLocalizationProvider(string installationPath)
        {
            _installationPath = installationPath;
        }

        public CultureInfo CreateCultureInfo()
        {
            var fullCulutePath = Path.Combine(Path.Combine(_installationPath, "Configuration"), ProductCultureFileName);
            if (!File.Exists(fullCulutePath))
            {
                return CultureInfo.InvariantCulture;
            }

            var cultureName = GetCultureName(fullCulutePath);

            return new CultureInfo(cultureName);
        }

        private static string GetCultureName(string cultureFilePath)
        {
            // Trimming removes surrounding whitespace and newlines, so a file holding "de-DE" plus
            // a newline yields "de-DE". An empty file gives the empty name, which CultureInfo
            // treats as the invariant culture.
            return File.ReadAllText(cultureFilePath).Trim();
        }
    }
}
