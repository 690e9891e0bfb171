/*
 * File-stored filter on a named column, with a filter type, a condition name, exact, minimum and
 * maximum typed values, and a list of integer values.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;


namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
    [FileStored]
    public interface IUniversalFilterDataHolder
    {
        string FilterType { get; set; }

        string ColumnName { get; set; }

        string ConditionName { get; set; }

        IStrictlyTypedValue ExactValue { get; set; }

        IStrictlyTypedValue MinValue { get; set; }

        IStrictlyTypedValue MaxValue { get; set; }

        ICollection<int> ListedValues { get; set; }
    }
}
