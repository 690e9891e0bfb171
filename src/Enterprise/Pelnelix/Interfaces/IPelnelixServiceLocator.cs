/*
 * A disposable locator that is told which files of a named component were updated.
 */
using System;

namespace Enterprise.Pelnelix.Interfaces
{
	public interface IPelnelixServiceLocator: IDisposable
	{
		void UpdateComponentFiles(string componentName, string[] updatedFiles);
	}
}
