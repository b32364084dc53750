using System;
using System.Reflection;

namespace Siemens.Runtime
{
	/// <summary>Facts about the running application: its folder, and bringing its windows to the front.</summary>
	public sealed class Application
	{
		private Application()
		{
		}

		/// <summary>Returns the folder of the entry assembly, or of the application domain when there is none.</summary>
		public static string GetPath()
		{
			Assembly assembly = Assembly.GetEntryAssembly();
			if (assembly == null || string.IsNullOrEmpty(assembly.Location))
			{
				return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar);
			}
			return System.IO.Path.GetDirectoryName(assembly.Location);
		}

		/// <summary>The folder of the application.</summary>
		public static string AppPath
		{
			get { return GetPath(); }
		}

		/// <summary>Brings the form of the given window handle to the front, showing it first when asked.</summary>
		/// <returns>False when the handle is no form of this application.</returns>
		public static bool ForceForegroundWindow(IntPtr hWnd, bool show)
		{
			System.Windows.Forms.Form form = System.Windows.Forms.Control.FromHandle(hWnd) as System.Windows.Forms.Form;
			if (form == null)
			{
				return false;
			}
			if (show && !form.Visible)
			{
				form.Show();
			}
			form.Activate();
			return true;
		}
	}
}
