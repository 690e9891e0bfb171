/*
 * Exports the given subset types into a single string.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Configuration.ExportImport
{
    public interface IConfigurationExporter
    {
        string ExportConfiguration(IEnumerable<Type> exportingSubsets);
    }
}
