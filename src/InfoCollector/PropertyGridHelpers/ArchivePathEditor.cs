using System;
using System.ComponentModel;
using System.Drawing.Design;

using Enterprise.InfoCollector;


namespace InfoCollector.PropertyGridHelpers
{
    /// <summary>
    /// Contains code that is responsible for giving users an ability to choose a path
    /// to a folder where to put gathered info in form of an archive using property grid.
    /// </summary>
    public class ArchivePathEditor : UITypeEditor
    {
		/// <summary>
		/// Gets the current editing style.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			// Modal style makes the property grid show a button that opens the path chooser
			// through EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Enables users to choose a new value for workspace path.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			var path = Convert.ToString(value);
			// The path is replaced only if the chooser invokes the callback; otherwise the
			// original value, converted to a string, is returned unchanged.
			new ArchivePathChooser().ChoosePath(path, newPath => path = newPath);
			return path;
		}
    }
}
