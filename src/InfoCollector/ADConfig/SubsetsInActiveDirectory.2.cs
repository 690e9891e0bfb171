using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Storage.ActiveDirectoryStorage;
using InfoCollector.InfoCollectors;
using System;
using System.Collections.Generic;
using System.Security.Principal;


namespace InfoCollector.ADConfig
{
	internal static class ConstWrapper
	{
		/// <summary>
		/// Names of the directory containers that hold stored subsets; changing them points lookups
		/// at a different place.
		/// </summary>
		public const string RootContainerName = "DaldarioLab";
		public const string StorageContainerName = "RENVILIA8.0";
		public const string ContainerClassName = "container";
	}

	public interface IEnvironmentProvider
	{
		Boolean IsOnCluster { get; }
		Boolean IsNodeActive { get; }
	}

	public interface ISubsetsInActiveDirectory
	{
		/// <summary>
		/// Returns data stored under the given path prefix.
		/// </summary>
		ICollection<SubsetInActiveDirectoryData> GetAllStoredData(string pathPrefix);
	}

}
