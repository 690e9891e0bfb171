using System;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// E.g. for enum value. Indicates name of resource in resource provider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class LocalizationIdAttribute : Attribute
    {
        /// <summary>
        /// The parameterless form uses an empty resource name; a null name is rejected.
        /// </summary>
        public LocalizationIdAttribute()
            : this(string.Empty)
        {
            
        }

        public LocalizationIdAttribute(string resourceName)
        {
            AdvancedGuard.CheckValuesNotNull(resourceName);

            ResourceName = resourceName;
        }

        /// <summary>
        /// The setter has no null check, unlike the constructor.
        /// </summary>
        public string ResourceName { get; set; }
    }
}
