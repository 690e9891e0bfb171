using System;
using System.Linq;
using System.Reflection;

namespace Enterprise.Common.Utilities
{
    /// <summary>
    /// Provides methods for mapping between two enums.
    /// </summary>
    public static class EnumMapper 
    {
        /// <summary>
        /// Map two enums.
        /// </summary>
        /// <param name="input">The input.</param>
        public static TOut Map<TIn, TOut>(TIn? input) where TIn : struct where TOut : struct
        {
            // TOut must carry EnumMappingTypeAttribute naming TIn as its source type.
            CheckTypeAttribute<TIn,TOut>();

            var sourceFileds = typeof (TOut).GetFields();

            for (int i = 0; i < sourceFileds.Length; i++)
            {
                var field = sourceFileds[i];
                var attribute = (EnumMappingAttribute) Attribute.GetCustomAttribute(field, typeof (EnumMappingAttribute));
                if (attribute == null)
                    continue;

                // A null code maps a null input; the first TOut field in declaration order whose
                // codes contain the input wins.
                foreach (var code in attribute.Codes)
                {
                    if (code == null)
                    {
                        if (input == null)
                            return (TOut) field.GetValue(null);
                        
                        continue;
                    }
                    
                    // Equals on the nullable compares the boxed code with the underlying TIn
                    // value, so codes must be of type TIn.
                    if (input != null && input.Equals(code))
                         return (TOut)field.GetValue(null);
                }
            }

            // Raised when no TOut field lists the input, including a null input where no field
            // lists a null code.
            throw new ArgumentOutOfRangeException("input", string.Format("No mapping for value '{0}'", input));
        }

        public static TOut ReverseMap<TIn, TOut>(TIn? input) where TIn : struct where TOut : struct
        {
            Guard.CheckNotNull(input, "input");
            CheckTypeAttribute<TOut, TIn>();

            // The input is a TOut value; its single mapping attribute holding one code gives the
            // TIn result.
            var mappingTemp = EnumAttributeHelper.GetCustomAttributes(input.GetValueOrDefault(), typeof(EnumMappingAttribute), false);
            if (mappingTemp.Length == 0)
                throw new ArgumentException(string.Format("Given value {0} isn't marked with EnumMappingAttribute.", input));
            
            if (mappingTemp.Length > 1)
                throw new ArgumentException(string.Format("Given value {0} is marked with more than one EnumMappingAttribute - ambigious conversion.", input));

            var outputTemp = ((EnumMappingAttribute)mappingTemp[0]).Codes.ToArray();

            if (outputTemp.Length > 1)
                throw new ArgumentException(string.Format("Given value {0} is marked with EnumMappingAttribute containing more than one code - ambigious conversion.", input));
            
            // An empty code list makes this index fail; a null code makes the unboxing cast fail.
            return (TOut)outputTemp[0];
        }

        private static void CheckTypeAttribute<TIn, TOut>()
        {
            var mappingType = (EnumMappingTypeAttribute)Attribute.GetCustomAttribute(typeof(TOut), typeof(EnumMappingTypeAttribute));
            Guard.CheckNotNull(mappingType, () => new ArgumentException("TOut"));
            if (!typeof(TIn).Equals(mappingType.SourceType))
            {
                throw new InvalidOperationException();
            }
        }
    }

    /// <summary>
    /// Mapping attribute for enums.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumMappingAttribute : Attribute
    {
        private readonly object[] _codes;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnumMappingAttribute"/> class.
        /// </summary>
        public EnumMappingAttribute(params object[] codes)
        {
            // No arguments gives an empty array, not null; a single null argument gives one null
            // code, mapping a null input.
            _codes = codes ?? new object[1];
        }

        /// <summary>
        /// Gets the mapping codes.
        /// </summary>
        /// <value>The mapping codes.</value>
        public System.Collections.Generic.IEnumerable<object> Codes
        {
            get { return _codes; }
        }
    }

    /// <summary>
    /// EnumMappingTypeAttribute class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class EnumMappingTypeAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the EnumMappingTypeAttribute class.
        /// </summary>
        public EnumMappingTypeAttribute(Type sourceType)
        {
            SourceType = sourceType;
        }
    
        /// <summary>
        /// Gets the source type.
        /// </summary>
        /// <value>The type of the source.</value>
        public Type SourceType { get; private set; }
    }

    /// <summary>
    /// <see cref="EnumAttributeHelper"/> class.
    /// </summary>
    public static class EnumAttributeHelper
    {
        /// <summary>
        /// Reads the custom attributes of specified enum value and type.
        /// </summary>
        /// <typeparam name="T">A type of enum.</typeparam>
        /// <param name="value">A value to find custom attributes.</param>
        /// <param name="attributeType">A type of attribute to find.</param>
        /// <param name="inherit">
        /// A value indicating whether to include inherited attributes. <c>True</c> to include attributes inherited
        /// from enum type, <c>false</c> otherwise.
        /// </param>
        /// <returns>An array of found custom attributes, empty if not found.</returns>
        public static object[] GetCustomAttributes<T>(T value, Type attributeType, bool inherit)
            where T : struct
        {
            Guard.CheckNotNull(attributeType, "attributeType");

            // Found by name, so an undefined or combined flags value has no matching field and
            // fails below.
            MemberInfo[] members = value.GetType().FindMembers(
                MemberTypes.Field, BindingFlags.Static|BindingFlags.Public, (memberInfo, find) => memberInfo.Name == value.ToString(), null);

            if (members.Length != 1)
            {
                throw new InvalidOperationException(string.Format(
                    "Can't find metadata for given type {0} element: {1}", typeof (T), value));
            }

            return members[0].GetCustomAttributes(attributeType, inherit);
        }
    }
}
