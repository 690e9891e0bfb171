/*
 * Fixed status source that always reports the local machine name with cluster type No, without
 * consulting any cluster or DAG state.
 */
using System;
using ClusterAwareness.Interfaces;
using ClusterAwareness.Win32Imports;
using Enterprise.Common;

namespace ClusterAwareness
{
    public class FakeExchangeClusterStatusProvider : IExchangeClusterStatusProvider
    {
        public ExchangeClusterStatus GetExchangeClusterStatus()
        {
            return new ExchangeClusterStatus(Environment.MachineName, ClusterType.No);
        }
    }
}
