using System;
using System.Collections;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Keeps the application's design style, its master form and the dialogs shown through it.
	/// </summary>
	public sealed class WindowManager
	{
		/// <summary>
		/// The looks a <see cref="Form"/> can take: the drawn Optiplan frame or the system frame.
		/// </summary>
		public enum DesignStyles
		{
			Optiplan,
			Windows2000
		}

		private static DesignStyles s_eDesignStyle = DesignStyles.Optiplan;
		private static System.Windows.Forms.Form s_MasterForm = null;

		/// <summary>
		/// The dialogs shown by ShowDialog and not yet closed.
		/// </summary>
		private static ArrayList s_Dialogs = new ArrayList();

		private WindowManager()
		{
		}

		/// <summary>
		/// Gets or sets the design style; a new style is handed on to every open dialog.
		/// </summary>
		public static DesignStyles DesignStyle
		{
			get { return s_eDesignStyle; }
			set
			{
				s_eDesignStyle = value;
				foreach (object dialog in s_Dialogs.ToArray())
				{
					Form form = dialog as Form;
					if (form != null) form.DesignStyle = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the application's main form, the owner of the dialogs shown by ShowDialog.
		/// </summary>
		public static System.Windows.Forms.Form MasterForm
		{
			get { return s_MasterForm; }
			set { s_MasterForm = value; }
		}

		/// <summary>
		/// Shows the form modeless as a child window of the master form and keeps it until it closes.
		/// </summary>
		public static void ShowDialog(System.Windows.Forms.Form form)
		{
			if (!s_Dialogs.Contains(form))
			{
				s_Dialogs.Add(form);
				form.Closed += new EventHandler(Dialog_Closed);
			}
			if (s_MasterForm != null && s_MasterForm != form && !s_MasterForm.IsDisposed)
				form.Owner = s_MasterForm;
			form.Show();
		}

		/// <summary>
		/// Forgets a dialog shown by ShowDialog and drops the handler ShowDialog added.
		/// </summary>
		public static void RemoveDialog(System.Windows.Forms.Form form)
		{
			form.Closed -= new EventHandler(Dialog_Closed);
			s_Dialogs.Remove(form);
		}

		private static void Dialog_Closed(object sender, EventArgs e)
		{
			RemoveDialog((System.Windows.Forms.Form)sender);
		}
	}
}
