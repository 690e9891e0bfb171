/*
 * Convenience layer over serializer providers and serializers. String serialization goes through
 * an XmlWriter over a StringBuilder, and string deserialization goes through a StringReader and an
 * XmlReader, with character checks off in both directions. Typed deserialization checks the result
 * for null and for the expected type before casting. Strings can also be cleaned of characters XML
 * 1.0 does not allow, in two passes: one per character, then one that pairs UTF-16 surrogates.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Extensions to simplify work with IXmlSerializerProvider performing execution operations
    /// </summary>
    public static class XmlSerializerExtensions
    {
        #region serialize

        /// <summary>
        /// Serializes an object using IXmlSerializerProvider
        /// </summary>
        public static string Serialize(this IXmlSerializerProvider xmlSerializerProvider, object obj)
        {
            AdvancedGuard.CheckValuesNotNull(new { xmlSerializerProvider, obj });
            // Passing false writes the XML without indentation.
            return xmlSerializerProvider.Serialize(obj, false);
        }

        /// <summary>
        /// Serializes an object using IXmlSerializerProvider
        /// </summary>
        public static string Serialize(this IXmlSerializerProvider xmlSerializerProvider, object obj, bool formatOutput)
        {
            AdvancedGuard.CheckValuesNotNull(new { xmlSerializerProvider, obj });
            // The serializer is chosen by the runtime type, so an object declared as a base type
            // is written by its derived type's serializer. A boxed int? arrives as int here.
            return xmlSerializerProvider.Handle(obj.GetType()).Serialize(obj, formatOutput);
        }

        /// <summary>
        /// Serializes an object using IXmlSerializer
        /// </summary>
        public static string Serialize(this IXmlSerializer serializer, object obj)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializer });
            // Unlike the provider overloads, obj is not null-checked, so null can reach a
            // serializer such as NullableTypesXmlSerializer, which writes a nil element.
            return serializer.Serialize(obj, false);
        }

        /// <summary>
        /// Serializes an object using IXmlSerializer
        /// </summary>
        public static string Serialize(this IXmlSerializer serializer, object obj, bool formatOutput)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializer });
            var stringBuilder = new StringBuilder();
            // Writing into a StringBuilder produces a declaration with utf-16 encoding. With
            // CheckCharacters off, characters that are illegal in XML do not make the writer fail.
            using (var writer = XmlWriter.Create(stringBuilder, new XmlWriterSettings
            {
                CheckCharacters = false,
                Indent = formatOutput
            }))
            {
                serializer.Serialize(writer, obj);
            }
            // The builder is read only after the using block has disposed the writer, which
            // flushes any buffered output into it.
            return stringBuilder.ToString();
        }

        #endregion

        #region deserialize

        public static T Deserialize<T>(this XmlSerializer<T> serializer, string xmlSource)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializer, xmlSource });

            // Casting to IXmlSerializer binds the call to the IXmlSerializer overload below
            // instead of this one.
            return ((IXmlSerializer)serializer).Deserialize<T>(xmlSource);
        }

        public static T Deserialize<T>(this IXmlSerializer serializer, string xmlSource)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializer, xmlSource });
            using (var reader = new StringReader(xmlSource))
            {
                // The StringReader goes to the TextReader overload. The result is checked before
                // the cast, so a wrong type reports both type names instead of failing in the
                // cast.
                return (T)CheckDeserializedObject(serializer.Deserialize(reader), typeof(T));
            }
        }

        public static T Deserialize<T>(this IXmlSerializerProvider xmlSerializerProvider, string xmlSource)
        {
            // The type cannot be inferred, so this binds to the non-generic overload with
            // typeof(T) as destinationType.
            return (T) CheckDeserializedObject(xmlSerializerProvider.Deserialize(xmlSource, typeof (T)), typeof (T));
        }

        public static object Deserialize(this IXmlSerializerProvider xmlSerializerProvider, string xmlSource, Type destinationType)
        {
            AdvancedGuard.CheckValuesNotNull(new { xmlSerializerProvider, xmlSource });

            using (var reader = new StringReader(xmlSource))
            {
                // The serializer is picked by destinationType, and its result must be non-null and
                // assignable to that type.
                return CheckDeserializedObject(xmlSerializerProvider.Handle(destinationType).Deserialize(reader), destinationType);
            }
        }

        public static T Deserialize<T>(this IXmlSerializerProvider xmlSerializerProvider, string xmlSource, Type destinationType)
        {
            // The result is checked against destinationType, then cast to T, so T must be
            // assignable from the object's actual type or the cast throws.
            return (T) xmlSerializerProvider.Deserialize(xmlSource, destinationType);
        }

        public static object Deserialize(this IXmlSerializer serializer, string xmlSource)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializer, xmlSource });

            using (var reader = new StringReader(xmlSource))
            {
                // Unlike the typed overloads, a null result is returned as is, without any type
                // check.
                return serializer.Deserialize(reader);
            }
        }

        public static object Deserialize(this IXmlSerializer serializer, TextReader xmlSourceReader)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializer, xmlSourceReader });

            // These settings match the writer's, so text that the serialize methods produce is not
            // rejected on character checks. Whitespace nodes are kept, so spaces inside text
            // content survive.
            using (var reader = XmlReader.Create(xmlSourceReader, new XmlReaderSettings
            {
                CheckCharacters = false,
                IgnoreWhitespace = false
            }))
            {
                return serializer.Deserialize(reader);
            }
        }
        #endregion

        #region serializer retrieve

        public static XmlSerializer<T> GetXmlSerializer<T>(this IXmlSerializerProvider serializerProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializerProvider });
            // Wrapping the provider's serializer in XmlSerializer<T> lets the typed Deserialize<T>
            // overload above take it.
            return new XmlSerializer<T>(serializerProvider.Handle(typeof(T)));
        }

        public static IXmlSerializer GetXmlSerializer(this IXmlSerializerProvider serializerProvider, Type type)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializerProvider, type });
            return serializerProvider.Handle(type);
        }

        #endregion

        #region invalid xml characters removing

        public static string RemoveInvalidXmlCharacters(this string str)
        {
            // Invalid characters are replaced with '?' by default.
            return RemoveInvalidXmlCharacters(str, '?');
        }

        /// <summary>
        /// Replaces invalid characters in the specified string.  See
        /// the Extensible Markup Language (XML) 1.0 Specification, Section
        /// 2.2: Characters for a detailed discussion of valid Unicode
        /// characters.
        /// </summary>
        /// <param name="str">The string to examine.</param>
        /// <returns>A new string with any illegal characters removed.</returns>
        /// <param name="invalidCharacersReplacer">Character to be used in the new string in place of any invalid characters.</param>
        public static string RemoveInvalidXmlCharacters(this string str, char invalidCharacersReplacer)
        {
            // Null and empty strings are returned as given.
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            // The first pass keeps lone surrogate halves because they may be part of a pair.
            var characters = Array.ConvertAll(str.ToCharArray(), item => ReplaceInvalidXmlCharacter(item, invalidCharacersReplacer));
            ReplaceIncompleteUtf16SurrogatePairs(characters, invalidCharacersReplacer);
            return new string(characters);
        }

        #endregion

        public static bool AreEqual(this IXmlSerializer serializerProvider, object firstObject, object secondObject)
        {
            AdvancedGuard.CheckValuesNotNull(new { serializerProvider, firstObject, secondObject });

            // Both objects are serialized without indentation and compared as strings, so equality
            // means identical XML text, including element order.
            return serializerProvider.Serialize(firstObject) == serializerProvider.Serialize(secondObject);
        }

        #region private methods

        private static char ReplaceInvalidXmlCharacter(char character, char invalidCharacersReplacer)
        {
            var isValidCharacter = character == '\t'
                                   || character == '\r'
                                   || character == '\n'
                                   || (character >= 0x20 && character <= 0xd7ff)
                                   || (character >= 0xe000 && character <= 0xfffd)
                                   || OpensUtf16SurrogatePair(character)
                                   || ClosesUtf16SurrogatePair(character);

            return isValidCharacter ? character : invalidCharacersReplacer;
        }

        /// <summary>
        /// Neutral means no unmatched leading surrogate is pending. ExpectingTrailingSurrogate
        /// means the previous character opened a pair.
        /// </summary>
        private enum SurrogateAwareStringParsingState { Neutral, ExpectingTrailingSurrogate }

        private static void ReplaceIncompleteUtf16SurrogatePairs(char[] characters, char invalidCharacersReplacer)
        {
            var state = SurrogateAwareStringParsingState.Neutral;
            for (var i = 0; i != characters.Length; ++i)
            {
                var character = characters[i];
                switch (state)
                {
                    case SurrogateAwareStringParsingState.Neutral:
                        if (OpensUtf16SurrogatePair(character))
                        {
                            state = SurrogateAwareStringParsingState.ExpectingTrailingSurrogate;
                        }
                        else if (ClosesUtf16SurrogatePair(character))
                        {
                            // A trailing surrogate with no leading one before it cannot form a
                            // pair.
                            characters[i] = invalidCharacersReplacer;
                        }
                        continue;
                    case SurrogateAwareStringParsingState.ExpectingTrailingSurrogate:
                        if (ClosesUtf16SurrogatePair(character))
                        {
                            state = SurrogateAwareStringParsingState.Neutral;
                            continue;
                        }
                        else
                        {
                            characters[i - 1] = invalidCharacersReplacer;
                            if (OpensUtf16SurrogatePair(character))
                            {
                                state = SurrogateAwareStringParsingState.ExpectingTrailingSurrogate;
                            }
                            else
                            {
                                state = SurrogateAwareStringParsingState.Neutral;
                            }
                           
                        }
                        continue;
                    default:
                        continue;
                }
            }
            // A leading surrogate in the final position has no character left to pair with.
            if (state == SurrogateAwareStringParsingState.ExpectingTrailingSurrogate)
            {
                characters[characters.Length - 1] = invalidCharacersReplacer;
            }
        }

        /// <summary>
        /// Leading surrogates lie in the range 0xD800 to 0xDBFF, and trailing surrogates lie in the
        /// range 0xDC00 to 0xDFFF.
        /// </summary>
        private static bool OpensUtf16SurrogatePair(char character)
        {
            return character >= 0xd800 && character <= 0xdbff;
        }

        private static bool ClosesUtf16SurrogatePair(char character)
        {
            return character >= 0xdc00 && character <= 0xdfff;
        }

        private static object CheckDeserializedObject(object obj, Type expectedType)
        {
            // A null result or a result of a type that cannot be assigned to the expected type
            // fails the invariant, and the message names both types.
            Guard.CheckNotNullInvariant(obj, "Xml serializer returned null object");
            var receivedType = obj.GetType();
            Guard.CheckInvariant(expectedType.IsAssignableFrom(receivedType),
                                 "Type of deserialized object returned by xml serializer is bad. It is " + receivedType + " but expected type is: " + expectedType);
            return obj;
        }

        #endregion
    }
}
