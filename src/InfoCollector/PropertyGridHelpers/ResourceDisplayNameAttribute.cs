/*
 * Property-grid display name taken from the string resources by ID. The lookup uses
 * Resources.Culture when the attribute is created, so a culture set afterwards does not change
 * instances that already exist.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using InfoCollector.Properties;

namespace InfoCollector.PropertyGridHelpers
{
    [SuppressMessage( "Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments", Justification = "Not allow to change via attribute." )]
    [AttributeUsage( AttributeTargets.Property )]
    public sealed class ResourceDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        #region constructors
        /// <summary>
        /// Uses DisplayNameAttribute's empty default display name.
        /// </summary>
        public ResourceDisplayNameAttribute()
        {
        }

        public ResourceDisplayNameAttribute( string resourceStringID )
            : base( Resources.ResourceManager.GetString( resourceStringID, Resources.Culture ) )
        {
        }
        #endregion constructors
    }
}
