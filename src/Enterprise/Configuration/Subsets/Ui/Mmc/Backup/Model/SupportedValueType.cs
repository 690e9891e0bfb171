/*
 * Serializable ushort tags for value types, with alias names.
 */
using System;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
    [Serializable]
    public enum SupportedValueType: ushort
    {
        Int64 = 1,
        DateTime = 2,

        [XmlSerializationTypeMapping(typeof(Decimal))]
        Decimal = 3,
        String = 4,
        /// <summary>
        /// Takes the next value, 5.
        /// </summary>
        DictionaryItem,

        // Other names for the same types.
        Integer = Int64,
        /// <summary>
        /// Varchar equals String (4), so with these duplicate values ToString may return either
        /// name.
        /// </summary>
        Varchar = String,
        DateAndTime = DateTime
    }
}
