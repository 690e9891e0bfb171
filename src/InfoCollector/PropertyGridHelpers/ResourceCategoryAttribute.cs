/*
 * Property-grid category whose text is read from the string resources by ID, using
 * Resources.Culture at the time the attribute is built. An unknown ID gives GetString's null as
 * the category.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using InfoCollector.Properties;

namespace InfoCollector.PropertyGridHelpers
{
    [SuppressMessage( "Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments", Justification = "Not allow to change via attribute." )]
    [AttributeUsage( AttributeTargets.Property )]
    public sealed class ResourceCategoryAttribute : System.ComponentModel.CategoryAttribute
    {
        #region constructors
        /// <summary>
        /// Falls back to the base class's default category.
        /// </summary>
        public ResourceCategoryAttribute()
        {
        }

        public ResourceCategoryAttribute( string resourceStringID)
            : base( Resources.ResourceManager.GetString( resourceStringID, Resources.Culture ) )
        {
        }
        #endregion constructors
    }
}
