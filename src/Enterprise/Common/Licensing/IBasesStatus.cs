/*
 * Declares a three-state consistency enum, a query interface for consistency, issue date and
 * blacklist file names, and a callback that receives the consistency state.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Enterprise.Common.Licensing
{
    public enum BasesConsistencyState
    {
        BasesAreKnownToBeConsistent = 0,
        BasesAreInconsistent = 1,
        /// <summary>
        /// Unknown is 2, so default(BasesConsistencyState) is BasesAreKnownToBeConsistent, not
        /// Unknown.
        /// </summary>
        Unknown = 2
    }

    public interface IBasesStatus
    {
        bool AreBasesConsistent();
        DateTime GetIssueDate();
        IEnumerable<string> GetBlackListFileNames();
    }

    public interface IBasesStatusUpdater
    {
        void OnBasesUpdated(BasesConsistencyState basesConsistencyState);
    }
}
