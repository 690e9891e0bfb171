using System.Windows.Forms;
using Enterprise.InfoCollector;

namespace InfoCollector.Miscellaneous
{
	/// <summary>
	/// Tells the user through a message box; asked to confirm, it offers Yes and No and returns
	/// whether the user answered Yes.
	/// </summary>
	public class UserNotifier : IUserNotifier
	{
		public bool Notify(string message, string title, bool confirmWithUser)
		{
			if (!confirmWithUser)
			{
				MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			}

			return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}
	}
}
