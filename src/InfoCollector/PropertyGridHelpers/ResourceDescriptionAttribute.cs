/*
 * Property-grid description whose text is fetched from the string resources by ID. The lookup uses
 * Resources.Culture, read at the time the attribute instance is built.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using InfoCollector.Properties;

namespace InfoCollector.PropertyGridHelpers
{
    [SuppressMessage( "Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments", Justification = "Not allow to change via attribute." )]
    [AttributeUsage( AttributeTargets.Property )]
    public sealed class ResourceDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        #region constructors
        /// <summary>
        /// Leaves the description at the empty string that DescriptionAttribute uses by default.
        /// </summary>
        public ResourceDescriptionAttribute()
        {
        }

        public ResourceDescriptionAttribute(string resourceStringID)
            : base( Resources.ResourceManager.GetString( resourceStringID, Resources.Culture ) )
        {
        }
        #endregion constructors
    }
}
