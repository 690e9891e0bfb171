/*
 * Serializes chosen configuration subsets into one XML string. Each requested type is loaded
 * through the configuration manager, serialized by a serializer for that type, and wrapped in a
 * subset element tagged with the type's assembly-qualified name. All of these sit under a root
 * that carries the exporter's version. The element and attribute names are internal constants
 * shared with ConfigurationImporter, which reads the same layout back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Enterprise.Common;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Storage;
using System.Collections;

namespace Enterprise.Configuration.ExportImport
{
    ///<summary>
    /// Represents export mechanism of the configuration data.
    ///</summary>
    public sealed class ConfigurationExporter : IConfigurationExporter
    {
        /// <summary>
        /// The importer looks elements up by these names, so changing any of them stops it from
        /// finding the parts of documents exported before the change.
        /// </summary>
        internal const string ExportedConfigurationElementName = "exportedConfiguration";
        internal const string VersionAttributeName = "version";
        internal const string SubsetsElementName="subsets";
        internal const string SubsetElementName="subset";
        internal const string SubsetTypeAttributeName="subsetType";

        private readonly IConfigurationManager _configurationManager;
        private readonly IXmlSubsetSerializerProvider _xmlSubsetSerializerProvider;
        private readonly Version _version;
        
		public ConfigurationExporter(IConfigurationManager configurationManager, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, Version version)
		{
            AdvancedGuard.CheckValuesNotNull(new { configurationManager, xmlSubsetSerializerProvider });
            this._xmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
            this._configurationManager = configurationManager;
		    _version = version;
		}

        /// <summary>
        /// Exports subsets from the configuration.
        /// </summary>
        /// <param name="exportingSubsets"> The list of the types of subsets which will be exported.</param>
        /// <returns>Exported subsets in xml format.</returns>
        /// <exception cref="ArgumentNullException">exporting subsets is empty or <c>null</c>.</exception>
        public string ExportConfiguration(IEnumerable<Type> exportingSubsets)
        {
            AdvancedGuard.CheckValuesNotNull(new {exportingSubsets});

            // This query is lazy: subsets are loaded and serialized only when the XDocument
            // constructor below enumerates it, in the order of exportingSubsets. A type listed
            // twice is loaded and exported twice.
            var subsetSerializationModel = from subsetType in exportingSubsets
                                           select new
                                                      {
                                                          subsetType,
                                                          subset = _configurationManager.Load(subsetType)
                                                      } into subsetModel
                                           select new
                                                      {
                                                          subsetModel,
                                                          serializedSubset =
                                                          _xmlSubsetSerializerProvider.CreateSubsetSerializer(subsetModel.subsetType).Serialize(subsetModel.subset)
                                                      };
            

            // XDocument.Parse(...).Elements() yields the serialized document's root element, so
            // each subset element holds that root as its only child, which the importer requires.
            var subsetsElements = from model in subsetSerializationModel
                                  select new XElement(SubsetElementName,
                                                      new XAttribute(SubsetTypeAttributeName, model.subsetModel.subsetType.AssemblyQualifiedName),
                                                      XDocument.Parse(model.serializedSubset).Elements());

            var versionAttribute = new XAttribute(VersionAttributeName, _version);
            XDocument configuration = new XDocument(new XElement(ExportedConfigurationElementName, versionAttribute,
                new XElement(SubsetsElementName, subsetsElements)));

            // An empty exportingSubsets gives an exportedConfiguration root with an empty subsets
            // element.
            return configuration.ToString();
        }

    }
}
