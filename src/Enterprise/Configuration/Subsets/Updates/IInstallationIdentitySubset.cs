/*
 * Keeps one installation identifier as a Guid and is marked FileStored.
 */
using System;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.Updates
{
	[FileStored]
	public interface IInstallationIdentitySubset
	{
		Guid InstallationIdentifier { get; set; }
	}
}
