// Stand-in for JR.Utils.GUI.Forms.FlexibleMessageBox, which no package registry serves:
// the one call the program makes, handed on to MessageBox.Show.
using System.Windows.Forms;

namespace JR.Utils.GUI.Forms
{
	public static class FlexibleMessageBox
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
		{
			return MessageBox.Show(text, caption, buttons);
		}
	}
}
