using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Enterprise.InfoCollector;
using Enterprise.Common;

namespace InfoCollector.InfoCollectors
{
    /// <summary>
    /// Wraps an in-memory byte blob as a named "config" aspect of the archive.
    /// </summary>
    public class SubsetInActiveDirectoryData : IInfoAspect
    {
        #region fields

        private readonly byte[] _bytes;

        #endregion

        #region ctor

        public SubsetInActiveDirectoryData(string name, byte[] bytes)
        {
            Guard.CheckNotEmpty(name, "name");
            Guard.CheckNotNull(bytes, "bytes");
            Trace.WriteLine(name);
            Name = name;
            _bytes = bytes;
        }
        #endregion

        #region IInfoAspect members

        /// <summary>
        /// Human-readable name of the aspect.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Raw data size in bytes.
        /// </summary>
        public long Size
        {
            get { return _bytes.Length; }
        }

        /// <summary>
        /// Human-readable description of the type of data of this aspect.
        /// </summary>
        public string DataType
        {
            get { return "config"; }
        }

        /// <summary>
        /// (Last) Modification time of the data.
        /// </summary>
        public DateTime ModificationTime
        {
            // No stored timestamp exists, so the time of the query is reported.
            get { return System.DateTime.Now; }
        }

        /// <summary>
        /// Retrieves the raw stream representing the aspect.
        /// </summary>
        public Stream ToStream()
        {
            // Each call returns a new stream over the same buffer, so several readers do not share
            // a position.
            return new MemoryStream(_bytes);
        }

        /// <summary>
        /// Describes this aspect.
        /// </summary>
        public override string ToString()
        {
            // The preview assumes UTF-16 bytes; it shows at most the first 20 characters, so an
            // empty buffer gives an empty preview.
            var text = Encoding.Unicode.GetString(_bytes);
            return string.Format("{0}, size: {1}, {2}...", Name, Size, text.Substring(0, Math.Min(20, text.Length)));
        }
        #endregion
    }
}
