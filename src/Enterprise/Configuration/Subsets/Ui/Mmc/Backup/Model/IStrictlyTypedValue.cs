/*
 * Value tagged with its type; there is one nullable slot for each supported type, and ValueType
 * tells which slot applies.
 */
using System;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
    public interface IStrictlyTypedValue
    {
        SupportedValueType ValueType { get; set; }

        Int64? IntegerValue { get; set; }

        Decimal? DecimalValue { get; set; }

        string StringValue { get; set; }

        DateTime? DateTimeValue { get; set; }

        int? DictionaryValue { get; set; }
    }
}
