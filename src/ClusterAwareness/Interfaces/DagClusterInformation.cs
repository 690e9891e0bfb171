/*
 * Immutable description of DAG membership made up of a type, a cluster name and a directory object
 * path, with NoDag as the shared "absent" value.
 */
using System;
using Enterprise.Common;

namespace ClusterAwareness.Interfaces
{
    public class DagClusterInformation : IEquatable<DagClusterInformation>
    {
        /// <summary>
        /// Its type No is what makes IsPresent false.
        /// </summary>
        public static readonly DagClusterInformation NoDag = new DagClusterInformation(DagClusterType.No, string.Empty, string.Empty);

        public DagClusterInformation(DagClusterType clusterType, string clusterName, string activeDirectoryDagObjectPath)
        {
            AdvancedGuard.CheckValuesNotNull(new { clusterName, activeDirectoryDagObjectPath });

            ClusterType = clusterType;
            ActiveDirectoryDagObjectPath = activeDirectoryDagObjectPath;
            Name = clusterName;
        }

        public DagClusterType ClusterType { get; private set; }
        public bool IsPresent { get { return ClusterType != DagClusterType.No; } }
        public string Name { get; private set; }
        public string ActiveDirectoryDagObjectPath { get; private set; }

        /// <summary>
        /// Equality looks only at the type and a case-insensitive name and ignores the directory
        /// object path, so "DAG1" and "dag1" with different paths are equal.
        /// </summary>
        public bool Equals(DagClusterInformation other)
        {
            if (ReferenceEquals(other, null))
                return false;

            if (ClusterType != other.ClusterType)
                return false;

            return string.Compare(Name, other.Name, StringComparison.OrdinalIgnoreCase) == 0;
        }

        public override string ToString()
        {
            // A present DAG named "Dag01" prints as its type followed by " DAG cluster [Dag01]";
            // NoDag prints as "No DAG cluster".
            return string.Format("{0} DAG cluster{1}", ClusterType, IsPresent ? " [" + Name + "]" : string.Empty);
        }
    }
}
