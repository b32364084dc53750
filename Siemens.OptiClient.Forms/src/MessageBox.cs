using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	/// <summary>
	/// Message box of the OptiClient forms, taking the caption last.
	/// </summary>
	public sealed class MessageBox
	{
		private MessageBox()
		{
		}

		public static DialogResult Show(string sText, MessageBoxButtons buttons, MessageBoxIcon icon,
			MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string sCaption)
		{
			return System.Windows.Forms.MessageBox.Show(sText, sCaption, buttons, icon, defaultButton, options);
		}
	}
}
