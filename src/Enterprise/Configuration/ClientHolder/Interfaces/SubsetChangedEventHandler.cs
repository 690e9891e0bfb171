/*
 * Serializable delegate for events that report a changed subset together with the source of the
 * change.
 */
using System;
using Enterprise.Configuration.Subsets;

namespace Enterprise.Configuration.ClientHolder.Interfaces
{
    [Serializable]
    public delegate void SubsetChangedEventHandler(
            object source, SubsetChangedEventArgs args);
}
