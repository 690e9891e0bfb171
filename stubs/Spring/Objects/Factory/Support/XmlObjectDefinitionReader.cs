// Stand-in for Spring.NET's XML object definition reader: reads <objects> files of object
// definitions (object, constructor-arg, property, replaced-method; value, ref, null, inner object
// and list values) into a factory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Spring.Objects.Factory.Support
{
    internal static class XmlObjectDefinitionReader
    {
        public static void LoadObjectDefinitions(Stream stream, DefaultListableObjectFactory factory)
        {
            var root = XDocument.Load(stream).Root;
            if (root == null || root.Name.LocalName != "objects")
                throw new FormatException("An object definitions file must have <objects> as its root.");
            var defaultLazyInit = (string)root.Attribute("default-lazy-init") == "true";

            // Only <object> children of the root are read here. Other elements that Spring.NET
            // processes, such as <alias> or <import>, are silently skipped.
            foreach (var element in root.Elements().Where(element => element.Name.LocalName == "object"))
            {
                // Only the first of several comma-, semicolon- or space-separated names is
                // registered. Spring.NET also registers the remaining names as aliases.
                var name = (string)element.Attribute("id") ??
                           ((string)element.Attribute("name") ?? string.Empty).Split(',', ';', ' ').FirstOrDefault(part => part.Length > 0);
                if (string.IsNullOrEmpty(name))
                    throw new FormatException("A top-level <object> must have an id or a name.");
                factory.RegisterObjectDefinition(name, ReadObject(element, defaultLazyInit));
            }
        }

        private static ObjectDefinition ReadObject(XElement element, bool defaultLazyInit)
        {
            var definition = new ObjectDefinition
            {
                TypeName = (string)element.Attribute("type") ?? throw new FormatException("An <object> must have a type."),
                IsSingleton = (string)element.Attribute("singleton") != "false",
                IsLazyInit = element.Attribute("lazy-init") == null ? defaultLazyInit : (string)element.Attribute("lazy-init") == "true",
            };

            foreach (var child in element.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "constructor-arg":
                        definition.ConstructorArguments.Add(new ArgumentValue
                        {
                            Index = child.Attribute("index") == null ? (int?)null : (int)child.Attribute("index"),
                            Name = (string)child.Attribute("name"),
                            Value = ReadValue(child),
                        });
                        break;
                    case "property":
                        definition.Properties.Add(new KeyValuePair<string, ValueSource>((string)child.Attribute("name"), ReadValue(child)));
                        break;
                    case "replaced-method":
                        // The replacer is keyed by method name alone, and any arg-type children
                        // are ignored. Spring.NET uses those children to pick among overloads.
                        definition.ReplacedMethods[(string)child.Attribute("name")] = (string)child.Attribute("replacer");
                        break;
                }
            }
            return definition;
        }

        /// <summary>
        /// The value of a constructor-arg or property: its value or ref attribute, else its single
        /// value element.
        /// </summary>
        private static ValueSource ReadValue(XElement element)
        {
            if (element.Attribute("value") != null)
                return new ValueSource { Literal = (string)element.Attribute("value") };
            if (element.Attribute("ref") != null)
                return new ValueSource { Reference = (string)element.Attribute("ref") };
            var valueElement = element.Elements().FirstOrDefault();
            if (valueElement == null)
                throw new FormatException("<" + element.Name.LocalName + "> has no value.");
            return ReadValueElement(valueElement);
        }

        private static ValueSource ReadValueElement(XElement element)
        {
            switch (element.Name.LocalName)
            {
                case "value":
                    return new ValueSource { Literal = element.Value };
                case "ref":
                    return new ValueSource { Reference = (string)element.Attribute("object") ?? (string)element.Attribute("local") };
                case "null":
                    return new ValueSource();
                case "object":
                    return new ValueSource { InnerObject = ReadObject(element, false) };
                case "list":
                    return new ValueSource { Items = element.Elements().Select(ReadValueElement).ToList() };
                default:
                    throw new FormatException("<" + element.Name.LocalName + "> is not a supported value.");
            }
        }
    }
}
