using System.Collections;
using System.Text;

namespace Enterprise.Common.Logging
{
    /// <summary>
    /// Takes a bunch of logger headers and
    /// creates a header block out of it.
    /// </summary>
    public class LogHeadersAggregator
    {
        /// <summary>
        /// Items may be any objects; each one is turned into a line with ToString when the block is
        /// built.
        /// </summary>
        private readonly IEnumerable _logHeaders;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LogHeadersAggregator"/> class.
        /// </summary>
        /// <param name="logHeaders">The log headers.</param>
        public LogHeadersAggregator(IEnumerable logHeaders)
        {
            AdvancedGuard.CheckValuesNotNull(logHeaders);
            _logHeaders = logHeaders;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // A null item throws NullReferenceException here, because only the collection itself
            // is checked for null.
            foreach (object logHeader in _logHeaders)
                stringBuilder.AppendLine(logHeader.ToString());
            return stringBuilder.ToString();
        }
    }
}
