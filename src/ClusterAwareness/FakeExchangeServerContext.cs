/*
 * Fixed server context that always reports the local machine name as NotClustered, whatever the
 * actual cluster or DAG state.
 */
using System;
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Enterprise.Common;

namespace ClusterAwareness
{
    public class FakeExchangeServerContext : IExchangeServerContext
    {
        public ExchangeServerInfo Info
        {
            get
            {
                return new ExchangeServerInfo(Environment.MachineName, ServerStatus.NotClustered);
            }
        }
    }
}
