/*
 * Exception type with no message or extra data; only its type carries meaning.
 */
using System;

namespace ClusterAwareness
{
    public class NodeStateIsNotRunningException : Exception
    {
        public NodeStateIsNotRunningException()
            : base()
        { }
    }
}
