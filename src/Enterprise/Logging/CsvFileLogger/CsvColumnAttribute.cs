/*
 * Marks a property as a CSV column with a caption and sort position.
 */
using System;

namespace Enterprise.Logging.CsvFileLogger {
    [AttributeUsage(System.AttributeTargets.Property)]
    public sealed class CsvColumnAttribute : Attribute {

        public string Caption { get; set; }

        public int SortOrder { get; set; }
    }
}
