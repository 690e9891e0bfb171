using System;
using System.Globalization;
using System.ComponentModel;


namespace InfoCollector.PropertyGridHelpers
{
    /// <summary>
    /// Aids to build TypeConverters that allow to expand object in Settings PropertyGrid.
    /// </summary>
    internal class ExpandableObjectConverterHelper<TConverted> : ExpandableObjectConverter
    {
        /// <summary>
        /// Converts given value object to the specified type, using the arguments.
        /// </summary>
        /// <param name="context">
        /// An ITypeDescriptorContext that provides a format context.
        /// </param>
        /// <param name="culture">
        /// A CultureInfo object. If a null reference (Nothing in Visual Basic) is passed, the current culture is assumed.
        /// </param>
        /// <param name="value">
        /// The object to convert.
        /// </param>
        /// <param name="destType">
        /// The type to convert the object to.
        /// </param>
        /// <returns>
        /// An empty string when a TConverted value is converted to string; otherwise the result of the base conversion.
        /// </returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType) {
            // Returning an empty string keeps the grid from showing the type name on the row of an
            // expandable TConverted value; its child properties still show when expanded.
            if (destType == typeof(string) && value is TConverted) {
                return string.Empty;
            }
            // Any other value or target type falls back to the normal expandable-object
            // conversion.
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
