/*
 * Lists the files in a folder that match a wildcard pattern, calling Directory.GetFiles afresh
 * each time enumeration starts.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace InfoCollector.Miscellaneous
{
    public class FilePathEnumerator : IEnumerable<string>
    {
        #region fields

        private readonly string _path;
        private readonly string _wildcards;
        private readonly SearchOption _searchOption;

        #endregion

        #region ctor

        public FilePathEnumerator(string path, string wildcards, SearchOption searchOption)
        {
            _path = path;
            _wildcards = wildcards;
            _searchOption = searchOption;
        }
        #endregion

        #region IEnumerable<string> members

        public IEnumerator<string> GetEnumerator()
        {
            return GetEnumeratorImpl();
        }
        #endregion

        #region IEnumerable members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumeratorImpl();
        }
        #endregion

        #region methods

        private IEnumerator<string> GetEnumeratorImpl()
        {
            // The listing reflects the folder at enumeration time, not construction time. A
            // missing folder throws DirectoryNotFoundException here, so it must be excluded before
            // enumeration, as LogsCollector does for the framework folder.
            IEnumerable<string> files = Directory.GetFiles(_path, _wildcards, _searchOption);
            return files.GetEnumerator();
        }
        #endregion
    }
}
