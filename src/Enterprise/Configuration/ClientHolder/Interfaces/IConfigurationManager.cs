using System;
using System.Runtime.InteropServices;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration.ClientHolder.Interfaces
{
    /// <summary>
    /// Called concurrently; Save persists a subset obtained through Load.
    /// </summary>
    [ComVisible(false), Concurrent]
    public interface IConfigurationManager
    {
        /// <summary>
        /// Loads the subset with given interface type.
        /// </summary>
        object Load(Type subsetInterface);

        void Save(object subset);
    }
}
