using System;
using System.IO;
using Enterprise.Common;

namespace Enterprise.Logging.TraceListeners
{
    /// <summary>
    /// Argument class for the <see cref="IFileRoller.AfterRoll"/> event.
    /// </summary>
    public class AfterRollEventArgs : EventArgs
    {
        /// <summary>
        /// The name of the previous log file.
        /// </summary>
        public string PreviousFileFullName { get; private set; }

        /// <summary>
        /// The name of the new log file.
        /// </summary>
        public string NewFileFullName { get; private set; }

        /// <summary>
        /// The writer to the new log file.
        /// </summary>
        public TextWriter TextWriter { get; private set; }

        /// <summary>
        /// Construct a new instance of the <see cref="AfterRollEventArgs"/> class.
        /// </summary>
        /// <param name="newWriter">The writer to the new log file.</param>
        /// <param name="newFileFullName">The name of the new log file to be created.</param>
        /// <param name="previousFileFullName">The name of the previous log file. Can be null, if no previous log file exists.</param>
        public AfterRollEventArgs(TextWriter newWriter, string newFileFullName, string previousFileFullName)
        {
            // The writer and new file name are required. The previous name stays optional, because
            // the first roll has no earlier file.
            newWriter.CheckNotNull("newWriter");
            newFileFullName.CheckNotNull("newFileFullName");

            TextWriter = newWriter;
            NewFileFullName = newFileFullName;
            // Null here means this is the first file the roller opened.
            PreviousFileFullName = previousFileFullName;
        }
    }
}
