/*
 * Holds the destination of the collection archive as a folder path and a main archive name, both
 * editable in a property grid with labels and descriptions taken from resources and a custom
 * editor for the folder.
 */
using System.ComponentModel;

using Enterprise.InfoCollector;

using InfoCollector.ADConfig;
using InfoCollector.Mvp;
using InfoCollector.PropertyGridHelpers;
using System.Security.Principal;
using System.Net.NetworkInformation;
using InfoCollector.Mvp.ProgressTracking;

namespace InfoCollector
{
    public class TargetArchiveSettings
    {
        [ResourceDescription("DestinationFolderPath")]
        [ResourceDisplayName("FolderPathDisplayName")]
        [Editor(typeof(ArchivePathEditor),typeof(System.Drawing.Design.UITypeEditor))]
        public string FolderPath { get; set; }

        /// <summary>
        /// Neither property has a default here, so both start as null until set.
        /// </summary>
        [ResourceDisplayName("MainArchiveNameDisplayName")]
        [ResourceDescription("MainArchiveNameDescription")]
        public string MainArchiveName { get; set; }
    }
}
