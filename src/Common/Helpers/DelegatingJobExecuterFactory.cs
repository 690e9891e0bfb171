/*
 * Lets a JobExecuterFactory be configured with a delegate: each CreateCoreJobExecuter call invokes
 * the supplied function, which decides what executer is returned.
 */
using System;
using Enterprise.Common.Threading;

namespace Common.Helpers
{
  public class DelegatingJobExecuterFactory : JobExecuterFactory
  {
    private readonly Func<IJobExecuter> _createCoreJobExecuter;

    public DelegatingJobExecuterFactory(Func<IJobExecuter> createCoreJobExecuter)
    {
      _createCoreJobExecuter = createCoreJobExecuter;
    }

    protected override IJobExecuter CreateCoreJobExecuter()
    {
      return _createCoreJobExecuter.Invoke();
    }
  }
}
