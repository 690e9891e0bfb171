/*
 * Turns objects of one type into quoted comma-separated rows, one cell per public property, and
 * hands each row to a write delegate supplied by the caller. Column order and captions come from
 * CsvColumnAttribute on the properties, resolved once in the constructor and shared by the header
 * and every row. When the Header object is turned to text, it gives a delimiter line, the
 * aggregated log headers and the column caption line, so it can head a file that the rows then
 * follow.
 */
namespace Enterprise.Logging.CsvFileLogger
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Enterprise.Common;
    using Enterprise.Common.Collections;
    using Enterprise.Common.Logging;
    using Enterprise.Common.Reflection;

    public class CsvDataLogger<TCsvLoggingDataItem> : ICsvDataLogger<TCsvLoggingDataItem>
    {
        private const char CsvDelimeter = ',';

        private readonly Action<string> _writeText;

        private readonly IEnumerable _logHeaders;

        /// <summary>
        /// Properties in column order. Header captions and row cells are both produced by walking
        /// this one array, which keeps them aligned.
        /// </summary>
        private readonly PropertyInfo[] _propertiesInfo;

        public CsvDataLogger(Action<string> writeText, IEnumerable logHeaders)
        {
            AdvancedGuard.CheckValuesNotNull(new { writeText });

            this._writeText = writeText;
            this._logHeaders = logHeaders;
            // Resolved eagerly, so a type that mixes attributed and unattributed properties fails
            // here rather than on its first write.
            this._propertiesInfo = GetSortedProperties();
        }

        public object Header
        {
            // A new header object is built on each get, and its text is only produced when
            // ToString is called on it.
            get 
            {
                return new CsvDataLoggerHeader(
                    this._logHeaders,
                    ConvertToCsvString(from p in this._propertiesInfo select GetColumnName(p)));
            }
        }

        public void Write(TCsvLoggingDataItem entry)
        {
            this._writeText(this.ConvertToCsvString(entry));
        }

        /// <summary>
        /// Every cell is quoted and inner quotes are doubled, so commas and quotes in a value stay
        /// inside one column: He said "hi" becomes "He said ""hi""".
        /// </summary>
        private static string FormatCsvCell(string value)
        {
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private string ConvertToCsvString(TCsvLoggingDataItem value)
        {
            return CsvDataLogger<TCsvLoggingDataItem>.ConvertToCsvString(
                this._propertiesInfo.Select(column =>
                {
                    object fieldValue = column.GetValue(value, null);
                    // A null property value becomes an empty quoted cell, so A=1, B=null gives
                    // "1","".
                    if (fieldValue == null)
                    {
                        fieldValue = string.Empty;
                    }

                    return fieldValue.ToString();
                }));
        }

        private static string ConvertToCsvString(IEnumerable<string> values)
        {
            var stringArray = from v in values select FormatCsvCell(v);

            return stringArray.JoinToString(CsvDelimeter);
        }
    
        private static PropertyInfo[] GetSortedProperties()
        {
            PropertyInfo[] properties = typeof(TCsvLoggingDataItem).GetProperties();

            // A type with no public properties passes this check, since All is true on an empty
            // array, and yields no columns.
            if (properties.All(property => property.HasCustomAttribute<CsvColumnAttribute>()))
            {
                // OrderBy is stable, so properties that share a SortOrder keep the order
                // GetProperties returned them in.
                return properties.OrderBy(property => property.RequestCustomAttribute<CsvColumnAttribute>().SortOrder).ToArray();
            }

            if (!properties.Any(property => property.HasCustomAttribute<CsvColumnAttribute>()))
            {
                return properties.OrderBy(property => property.Name).ToArray();
            }

            throw new ContractViolationException("Error parsing type " + typeof(TCsvLoggingDataItem) + "Either all properties must have CsvColumnAttribute specifed, or none.");
        }

        private static string GetColumnName(PropertyInfo propertyInfo)
        {
            if (!propertyInfo.HasCustomAttribute<CsvColumnAttribute>())
            {
                return propertyInfo.Name;
            }

            // A null Caption falls back to the property name.
            string fullName = propertyInfo.RequestCustomAttribute<CsvColumnAttribute>().Caption ?? propertyInfo.Name;

            return fullName;
        }

        private class CsvDataLoggerHeader
	{
		private readonly Enterprise.Common.Logging.LogHeadersAggregator _logHeadersAggregator;
		private readonly string _columnsHeaderLine;
		public CsvDataLoggerHeader(System.Collections.IEnumerable logHeaders, string columnsHeaderLine)
		{
			_logHeadersAggregator = new Enterprise.Common.Logging.LogHeadersAggregator(logHeaders);
			this._columnsHeaderLine = columnsHeaderLine;
		}
		public override string ToString()
		{
			// The sep= line names the delimiter for spreadsheet readers that honor it.
			string sepLine = "sep" + "=" + CsvDelimeter;
			return sepLine + global::System.Environment.NewLine + _logHeadersAggregator + global::System.Environment.NewLine + _columnsHeaderLine;
		}
	}
    }
}
