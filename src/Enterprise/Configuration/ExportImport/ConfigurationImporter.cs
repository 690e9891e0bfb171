/*
 * Reads an exported configuration string back into the configuration store in strict order. It
 * parses the XML, checks the version against its own, deserializes each subset element, and
 * validates every deserialized subset; only then does it save them. An element whose type cannot
 * be resolved or whose content cannot be deserialized is logged and skipped. A version mismatch or
 * any validation error throws HumanReadableException before anything is saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Validation;
using System.Collections.Generic;

namespace Enterprise.Configuration.ExportImport
{
    ///<summary>
    /// Represents import mechanism of the configuration data.
    ///</summary>
    public sealed class ConfigurationImporter : IConfigurationImporter
    {
        private readonly IConfigurationManager _configurationManager;
        private readonly IValidator _subsetValidator;
        private readonly IResourceProvider _resourceProvider;
        private readonly IXmlSubsetSerializerProvider _xmlSubsetSerializerProvider;
        private readonly Version _version;
        private readonly IComponentLogger _logger;

        public ConfigurationImporter(IConfigurationManager configurationManager, IValidator subsetValidator, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, IResourceProvider resourceProvider, Version version, IComponentLogger logger)
		{
            AdvancedGuard.CheckValuesNotNull(new {configurationManager, subsetValidator, xmlSubsetSerializerProvider, resourceProvider, logger});
		    this._version = version;
            this._logger = logger;
            this._configurationManager = configurationManager;
		    this._subsetValidator = subsetValidator;
			this._xmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
		    this._resourceProvider = resourceProvider;
		}

        /// <summary>
        /// Impotrts subsets to the configuration.
        /// </summary>
        /// <exception cref="HumanReadableException">Occur when the version of the configuration differs 
        /// from the current version of the configuration provider.</exception>
        /// 
        /// <exception cref="HumanReadableException">Occur when validation of the configuration is failed.</exception>
        public void ImportConfiguration(string exportedConfiguration)
        {
            Guard.CheckNotEmpty(exportedConfiguration, "exportedConfiguration");

            XDocument configuration;
            // Prohibiting DTDs and clearing the resolver keeps the parser from processing document
            // type definitions or fetching external resources. Ignoring whitespace keeps
            // formatting nodes out of the loaded tree.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = true };
            using (var reader = XmlReader.Create(new StringReader(exportedConfiguration), readerSettings))
            {
                configuration = XDocument.Load(reader);
            }

            ValidateConfigurationVersion(configuration);

            // ToArray deserializes once, so validation and saving work on the same objects;
            // without it the lazy query would deserialize again for each pass.
            object[] subsets = LoadExportedSubsets(configuration).ToArray();

            ValidateSubsets(subsets);

            // Reached only when validation reported no errors, so an invalid import saves no
            // subset.
            ApplySubsets(subsets);
        }

        private void ApplySubsets(IEnumerable<object> subsets)
        {
            foreach (var subset in subsets)
            {
                _configurationManager.Save(subset);
            }
        }

        private void ValidateSubsets(IEnumerable<object> subsets)
        {
            string[] errorMessages = ValidateSubsetsAndReturnErrorMessages(subsets).ToArray();
            // Throws only when at least one subset failed; the message is the localized header
            // followed by one line per invalid subset.
            Guard.CheckFalse<HumanReadableException>(errorMessages.Any(), () => CreateExceptionForInvalidConfiguration(errorMessages));
        }

        /// <summary>
        /// Runs the validator on each subset. When the result is not valid, it yields the runtime
        /// type's short name, a colon and the result joined with ';', e.g. 'ServerSettings: Port
        /// out of range;Host empty'.
        /// </summary>
        private IEnumerable<string> ValidateSubsetsAndReturnErrorMessages(IEnumerable<object> subsets)
            => from subset in subsets
               select new { subset, subsetTypeName = subset.GetType().Name }
               into subsetModel
               select new { subsetModel, validationResults = _subsetValidator.Validate(subsetModel.subset) }
               into validationModel
               where !validationModel.validationResults.IsValid
               select validationModel.subsetModel.subsetTypeName + ": " +
                      validationModel.validationResults.JoinToString(";");

        private HumanReadableException CreateExceptionForInvalidConfiguration(IEnumerable<string> errorMessages)
        {
            return new HumanReadableException(_resourceProvider.GetString_ImportExportConfiguration_ConfigurationIsInvalid() + Environment.NewLine +
                errorMessages.JoinToString(Environment.NewLine));
        }

        private void ValidateConfigurationVersion(XContainer configuration)
        {
            // Single() throws when the document has no exportedConfiguration element or several,
            // or when that element lacks exactly one version attribute.
            string configurationVersionString = configuration
                .Descendants(ConfigurationExporter.ExportedConfigurationElementName).Single()
                .Attributes(ConfigurationExporter.VersionAttributeName).Single().Value;

            // An unparsable version string falls back to 0.0, which passes only when the
            // importer's own version also has major and minor zero.
            var configurationVersion = TryParseVersion(configurationVersionString, new Version());

            // Only major and minor must match: an export tagged 2.3.1 imports into 2.3.7 but not
            // into 2.4.0.
            Guard.CheckTrue<HumanReadableException>(configurationVersion.Major == _version.Major && configurationVersion.Minor == _version.Minor,
                ()=> new HumanReadableException(_resourceProvider.GetString_ImportExportConfiguration_ConfigurationVersionIsIncompatible()));
        }

        private static Version TryParseVersion(string configurationVersionString, Version defaultValue)
        {
            return ExceptionHandling.CriticalExceptionSafeHandle(() => new Version(configurationVersionString),
                                                                          exception => defaultValue);
        }

        /// <summary>
        /// Flattens the per-element sequences. A successful element contributes one subset and a
        /// failed one contributes none, so failures shrink the result instead of stopping it.
        /// </summary>
        private IEnumerable<object> LoadExportedSubsets(XContainer configuration)
            => from subsetElement in configuration.Descendants(ConfigurationExporter.SubsetElementName)
               from subset in DeserealizeSubsetIfCan(subsetElement)
               select subset;

        private IEnumerable<object> DeserealizeSubsetIfCan(XElement subsetElement)
        {
            return ExceptionHandling.CriticalExceptionSafeHandle(() =>
            {
                var subsetTypeAttributeValue =
                    subsetElement.Attributes(ConfigurationExporter.SubsetTypeAttributeName).Single().Value;

                const bool throwOnError = true;
                // throwOnError makes an unresolvable type name throw into the handler below
                // instead of returning null.
                var subsetType = Type.GetType(subsetTypeAttributeValue, throwOnError);
                var serializer = _xmlSubsetSerializerProvider.CreateSubsetSerializer(subsetType);

                // Single() requires exactly one child element, matching the exporter's layout;
                // that child's XML text is what gets deserialized.
                return serializer.Deserialize(subsetElement.Elements().Single().ToString()).Yield();
            }, exception =>
            {
                // The failure is logged at Information severity and the element is dropped from
                // the import.
                _logger.WriteException(EventSeverity.Information, exception);
                return Enumerable.Empty<object>();
            });
        }
    }
}
