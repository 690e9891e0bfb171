using System;
using System.Windows.Forms;

namespace InfoCollector.PropertyGridHelpers
{
	/// <summary>
	/// Lets the user pick the folder the archives are written to.
	/// </summary>
	public class ArchivePathChooser
	{
		/// <summary>
		/// Shows a folder browser starting at currentPath; pathChosen gets the folder only when the
		/// user confirms one.
		/// </summary>
		public void ChoosePath(string currentPath, Action<string> pathChosen)
		{
			using (var dialog = new FolderBrowserDialog { SelectedPath = currentPath, ShowNewFolderButton = true })
			{
				if (dialog.ShowDialog() == DialogResult.OK)
					pathChosen(dialog.SelectedPath);
			}
		}
	}
}
