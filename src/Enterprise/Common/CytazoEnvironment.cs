/*
 * Resolves product-specific placeholders on top of the base environment, using a data directory,
 * product type and major.minor product version fixed at construction. ExpandEnvironmentVariable
 * tries the base class first, then the two wnstat file redirects, then %Data% anywhere in the
 * name, and last the exact names %ProductType% and %ProductVersion%.
 */
namespace Enterprise.Common
{
    using System;
    using System.IO;
    using Enterprise.Common.Licensing;
    using Enterprise.Common.Logging;

    public class CytazoEnvironment : PelnelixEnvironment
    {
        private readonly string _cytazoDataDirectory;
        private readonly string _productType;
        private readonly string _productVersion;

        public CytazoEnvironment(string cytazoDataDirectory, string productType, string productVersion, IComponentLogger logger, Guid installationIdentifier)
            : base(logger, installationIdentifier)
        {
            AdvancedGuard.CheckValuesNotNull(new {cytazoDataDirectory, productType, productVersion});

            _cytazoDataDirectory = cytazoDataDirectory;
            _productType = productType;

            var versionToConvert = new Version(productVersion);
            _productVersion = new Version(versionToConvert.Major, versionToConvert.Minor, 0, 0).ToString();
        }

        public override bool ExpandEnvironmentVariable(string variableName, out string result)
        {
            Guard.CheckNotEmpty(variableName, "variableName");

            // Base expansions win, so a name the base resolves never reaches the product-specific
            // rules below.
            if (base.ExpandEnvironmentVariable(variableName, out result)) return true;

            if (TryExpandWnstatVariables(variableName, out result)) return true;

            //this is what %Data% in naming is
            if (variableName.Contains("%Data%"))
            {
                // Every occurrence is replaced and the rest of the name is kept, so "%Data%\logs"
                // becomes the data directory followed by \logs.
                result = variableName.Replace("%Data%", _cytazoDataDirectory);
                return true;
            }

            switch (variableName)
            {
                case "%ProductType%":
                    result = _productType;
                    return true;
                case "%ProductVersion%":
                    result = _productVersion;
                    return true;
            }
            return false;
        }

        private bool TryExpandWnstatVariables(string variableName, out string result)
        {
            result = string.Empty;
            // Exact, case-sensitive match only; any other name falls through, and if nothing
            // matches the method returns false with an empty result.
            if(variableName == "%Temp%\\wnstat.xml")
            {
                //this is what %Data% in naming is
                result = variableName.Replace("%Temp%", _cytazoDataDirectory);
                return true;
            }

            //redirect to current product data directory
            if(variableName == "wnstat.xms")
            {
                result = Path.Combine(_cytazoDataDirectory, "wnstat.xms");
                return true;
            }

            return false;
        }
    }
}
