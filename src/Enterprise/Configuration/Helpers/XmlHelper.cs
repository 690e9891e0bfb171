/*
 * Extension helpers that turn objects into XML strings and back. They use serializers from an
 * IXmlSerializerProvider, chosen by the object's runtime type or by a given target type.
 * Serialized output is reparsed into an XmlDocument. It is then reduced either to the root
 * element's inner XML or to the whole root element written with indentation.
 */
namespace Enterprise.Configuration.Helpers
{
	using System;
	using System.IO;
	using System.Xml;

	using Enterprise.Common;
	using Enterprise.Common.XmlSerialization;

	internal static class XmlHelper
	{
		public static string SerializeObject(
			this IXmlSerializerProvider xmlSerializerProvider, object obj)
		{
			// Passing false returns only the root's inner XML, so the root element's own tag is
			// dropped from the result.
			return GetXmlFromString(
				InternalSerializeObject(xmlSerializerProvider, obj), false);
		}

		public static string SerializeObjectFormatted(
			this IXmlSerializerProvider xmlSerializerProvider, object obj)
		{
			// Unlike SerializeObject, the indented output keeps the root element itself.
			return GetFormattedXmlFromString(InternalSerializeObject(
				xmlSerializerProvider, obj));
		}

		public static object DeserializeObject(
			this IXmlSerializerProvider xmlSerializerProvider, Type targetType,
			string objectXml)
		{
			AdvancedGuard.CheckValuesNotNull(xmlSerializerProvider,
				targetType);

			return InternalDeserializeObject(xmlSerializerProvider,
				targetType, objectXml);
		}

		public static string InternalSerializeObject(
			this IXmlSerializerProvider xmlSerializerProvider, object obj)
		{
			AdvancedGuard.CheckValuesNotNull(obj);

			// The serializer is picked by obj's runtime type, not by any declared type.
			return xmlSerializerProvider.GetXmlSerializer(obj.GetType())
				.Serialize(obj);
		}

		public static object InternalDeserializeObject(
			this IXmlSerializerProvider xmlSerializerProvider, Type targetType,
			string xml)
		{
			AdvancedGuard.CheckValuesNotNull(xmlSerializerProvider, targetType);
			// An empty XML string is rejected before a reader or serializer is created.
			Guard.CheckNotEmpty(xml, "xml");

			using (var reader = new StringReader(xml))
			{
				var serializer = xmlSerializerProvider.
					GetXmlSerializer(targetType);
				return serializer.Deserialize(reader);
			}
		}

		private static XmlDocument LoadXmlDocument(string xmlString)
		{
			Guard.CheckNotEmpty(xmlString, "xmlString");

			// A null XmlResolver keeps the loader from resolving external resources, and
			// preserving whitespace keeps text nodes exactly as serialized.
			var xmlDocument = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
			xmlDocument.LoadXml(xmlString);
			// A parsed document without a root element is reported as an ApplicationException.
			Guard.CheckNotNull(xmlDocument.DocumentElement, () =>
				new ApplicationException("Error in serialized xml"));

			return xmlDocument;
		}

		public static string GetFormattedXmlFromString(string xmlString)
		{
			AdvancedGuard.CheckValuesNotNull(xmlString);

			var document = LoadXmlDocument(xmlString);
			using (var stringWriter = new StringWriter())
			using (var xmlTextWriter = new XmlTextWriter(stringWriter))
			{
				xmlTextWriter.Formatting = Formatting.Indented;
				// Only the root element is written, so an XML declaration or other prolog nodes
				// are left out of the result.
				document.DocumentElement.WriteTo(xmlTextWriter);
				return stringWriter.ToString();
			}
		}

		public static string GetXmlFromString(string xmlString,
			bool needOuterXml)
		{
			var document = LoadXmlDocument(xmlString);

			return needOuterXml
				? document.DocumentElement.OuterXml
				: document.DocumentElement.InnerXml;
		}
	}
}
