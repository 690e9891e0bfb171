/*
 * Turns an untyped sequence of candidate paths into the strings that name existing files, using
 * each element's ToString and File.Exists. The filter is rebuilt on each enumeration, so existence
 * is checked when the caller iterates, not at construction.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Enterprise.Common.ExtensionAlgorithms;

namespace InfoCollector.Miscellaneous
{
    internal class ExplicitFileEnumerator : IEnumerable<string>
    {
        #region fields

        private readonly IEnumerable _potentialElements;

        #endregion

        #region ctor

        public ExplicitFileEnumerator(IEnumerable potentialElements)
        {
            _potentialElements = potentialElements;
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
            // Elements must be non-null, since ToString is called on each one.
            return _potentialElements.ConvertAll(elem => elem.ToString()).Where(File.Exists).GetEnumerator();
        }
        #endregion
    }
}
