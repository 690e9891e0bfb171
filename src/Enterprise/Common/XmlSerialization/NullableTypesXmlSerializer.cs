/*
 * Adds null handling on top of a serializer for a value type's underlying T. Null is written as an
 * empty element carrying xsi:nil="true". When reading, the first element is checked for that
 * attribute before any work goes to the underlying serializer. Non-null values pass straight
 * through in both directions.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Enterprise.Common.Helpers;

namespace Enterprise.Common.XmlSerialization
{
	public class NullableTypesXmlSerializer : XmlSerializerBase
	{
		private const string XmlSchemaNamespace = "http://www.w3.org/2001/XMLSchema-instance";

		private readonly IXmlSerializer _underlyingXmlSerializer;
		private readonly string _xsdTypeName;

		public NullableTypesXmlSerializer(Type targetNullableType, IXmlSerializer underlyingXmlSerializer)
		{
			AdvancedGuard.CheckValuesNotNull(new { targetNullableType, underlyingXmlSerializer });
			Guard.CheckTrue(targetNullableType.IsNullable(), "NullableTypesXmlSerializer can process only Nullable<T> values");
			_underlyingXmlSerializer = underlyingXmlSerializer;

			// The XSD type name of T is computed once here and becomes the local name of the
			// element written for null.
			_xsdTypeName = new XmlReflectionImporter().ImportTypeMapping(Nullable.GetUnderlyingType(targetNullableType)).XsdTypeName;
			Guard.CheckNotEmpty(_xsdTypeName, "xsdTypeName");
		}

		protected override void SerializeCore(XmlWriter writer, object obj)
		{
			if (obj == null)
			{
				SerializeNull(writer);
				return;
			}

			_underlyingXmlSerializer.Serialize(writer, obj);
		}

		protected override object DeserializeCore(XmlReader reader)
		{
			if (IsSerializedNull(reader))
			{
				return null;
			}

			return _underlyingXmlSerializer.Deserialize(reader);
		}

		private static bool IsSerializedNull(XmlReader reader)
		{
			// Skips declaration, whitespace and comments up to the first element; a reader with no
			// element at all is left to the underlying serializer once at end of input.
			while (reader.NodeType != XmlNodeType.Element)
			{
				if (!reader.Read())
				{
					return false;
				}
			}

			// Only the exact string "true" counts as null, so nil="1" is handed to the underlying
			// serializer.
			bool isNull = reader.MoveToAttribute("nil", XmlSchemaNamespace) ? (reader.ReadContentAsString() == "true") : false;
			// Returning from the attribute to its element leaves the reader where the underlying
			// serializer expects to start.
			reader.MoveToElement();
			return isNull;
		}

		private void SerializeNull(XmlWriter writer)
		{
			// The element name comes from _xsdTypeName in the xsi namespace and has no content,
			// only the nil attribute.
			writer.WriteStartElement("xsi", _xsdTypeName, XmlSchemaNamespace);
			writer.WriteAttributeString("nil", XmlSchemaNamespace, "true");
			writer.WriteEndElement();
		}
	}
}
