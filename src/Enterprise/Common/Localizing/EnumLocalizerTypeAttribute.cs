using System;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Names the IEnumLocalizer&lt;T&gt; type that supplies localized texts for the enum it marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class EnumLocalizerTypeAttribute: Attribute
    {

        public EnumLocalizerTypeAttribute(Type localizerType)
        {
            LocalizerType = localizerType;
        }

        public Type LocalizerType
        {
            get;
            private set;
        }
    }
}
