/*
 * Concurrent, disposable executer that takes jobs through Add.
 */
using System;

namespace Enterprise.Common.Threading
{
    [Concurrent]
    public interface IJobExecuter : IDisposable
    {
        void Add(Job job);
    }
}
