/*
 * Per-field context given to the visitor function: field name, type, a writable value and a
 * collection flag.
 */
using System;

namespace Enterprise.Configuration
{
    public interface IFieldVisitorFuncContext
    {
        object FieldValue { get; set; }
        Type FieldType { get; }
        string FieldName { get; }
        bool IsInterfacesCollectionField { get; }
    }
}
