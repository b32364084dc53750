/*
 * Draws a custom flat border around the popup menu windows of the thread that owns this control.
 * The constructor installs a thread-local WH_CALLWNDPROC hook. Hooked watches for WM_CREATE on
 * menu-class windows and swaps their window procedure for SubclassWndProc, which paints three
 * nested frames on WM_NCPAINT and WM_PRINT. The hook is removed once, on WM_DESTROY or in Dispose,
 * whichever comes first.
 */
using Siemens.OptiClient.Forms.Win32;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	public class MenuItemBorder : System.Windows.Forms.Control
	{
		public enum MenuStyle
		{
			Flat,
			Default
		}
		private System.ComponentModel.Container components = null;
		private System.Drawing.Color borderColor;
		private MenuStyle menuStyle;
		/// <summary>
		/// Holds the window procedure replaced for the most recently subclassed menu;
		/// SubclassWndProc forwards unhandled messages to it.
		/// </summary>
		private IntPtr defaultWndProc = IntPtr.Zero;
		private IntPtr hookHandle = IntPtr.Zero;
		/// <summary>
		/// The delegates are kept in fields so they stay reachable while native code holds pointers
		/// to them.
		/// </summary>
		private User32.HookProc hookProc;
		private User32.MyWndProc subWndProc;
		public MenuItemBorder()
		{
			InitializeComponent();
			InitializeMenuBorders();

		}
		protected override void WndProc(ref Message m)
		{
			int uMsg = m.Msg;
			switch (uMsg)
			{
				// on WM_DESTROY unhook the hook
				case 0x0002:
				{
					// Zeroing the handle stops Dispose from unhooking a second time.
					if (hookHandle != IntPtr.Zero)
					{
						User32.UnhookWindowsHookEx(hookHandle);
						hookHandle = IntPtr.Zero;
					}
					base.WndProc (ref m);
					break;
				}
				default:
				{
					base.WndProc (ref m);
					break;
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
					components.Dispose();
			}
			if (hookHandle != IntPtr.Zero)
			{
				User32.UnhookWindowsHookEx(hookHandle);
				hookHandle = IntPtr.Zero;
			}
			base.Dispose(disposing);
		}
		// Hook implementation
		private int Hooked(int code,  IntPtr  wparam,  ref CWPSTRUCT  cwp)
		{
			switch (code)
			{
				case User32.HC_ACTION:
				{
                    switch ((uint)cwp.message)
					{
						// WM_CREATE
						case 0x0001:
						{
							string sClassName = String.Empty;
							char[] cTemp = new char[10];
							// At most 9 characters are copied into the 10-char buffer; "#32768",
							// the system class name of popup menus, has 6, so it fits.
							int iLength = User32.GetClassName(cwp.hwnd, cTemp, 9);

							for (int it = 0; it < iLength; it ++)
							{
								sClassName+=cTemp[it];
							}

							if (sClassName == "#32768")
							{
								// SetWindowLong returns the previous procedure, which
								// SubclassWndProc later forwards to.
								defaultWndProc = User32.SetWindowLong(cwp.hwnd, User32.GWL_WNDPROC, subWndProc);
							}
							break;
						}
					}
					break;
				}
			}

			if(hookHandle != IntPtr.Zero )
				return User32.CallNextHookEx(hookHandle, code, wparam, ref cwp);
			else
				return 0;
		}
		// DrawBorder
		private void DrawBorder(Graphics g)
		{

			// Example: a 100x50 clip gives frames (0,0,99,49), (1,1,97,47) and (2,2,95,45),
			// covering the outer three pixel rings.
			Rectangle rect1 = new Rectangle(0,0,
				(int)g.VisibleClipBounds.Width-1,
				(int)g.VisibleClipBounds.Height-1); 

			Rectangle rect2 = new Rectangle(1,1,
				(int)g.VisibleClipBounds.Width-3,
				(int)g.VisibleClipBounds.Height-3); 

			Rectangle rect3 = new Rectangle(2,2,
				(int)g.VisibleClipBounds.Width-5,
				(int)g.VisibleClipBounds.Height-5); 

			g.DrawRectangle(new Pen(OptiClientSchema.ColorMainBarBackLinesEven), rect1);
			g.DrawRectangle(new Pen(OptiClientSchema.MenuItemBackColor), rect2);
			g.DrawRectangle(new Pen(OptiClientSchema.MenuItemBackColor), rect3);
		}
		// SubclassWndProc
		private int SubclassWndProc(IntPtr  hwnd, int  msg, IntPtr  wparam, IntPtr  lparam)
		{
			switch (msg)
			{
				case User32.WM_NCPAINT:
				{

					// WM_NCPAINT is handled entirely here and returns 0 without calling the
					// default procedure, so only these frames fill the non-client area.
					IntPtr hdc = User32.GetWindowDC(hwnd);
					Graphics g = Graphics.FromHdc(hdc);
					DrawBorder(g);
					User32.ReleaseDC(hwnd, hdc);
					g.Dispose();
					return 0;
				}
				case User32.WM_PRINT:
				{
					// The default procedure prints the menu into the supplied DC first, and the
					// border is then drawn over it.
					int resultValue = User32.CallWindowProc(defaultWndProc, hwnd, msg, wparam, lparam);
					IntPtr hdc = wparam;
					Graphics g = Graphics.FromHdc(hdc);
					DrawBorder(g);
					User32.ReleaseDC(hwnd, hdc);
					g.Dispose();

					return resultValue;
	 
				}
				default:
				{
					return User32.CallWindowProc(defaultWndProc, hwnd, msg, wparam, lparam);
				}
			}     
		}
		// InitializeMenuBorders
		public void InitializeMenuBorders()
		{
			hookProc = new User32.HookProc(Hooked);

			subWndProc = new User32.MyWndProc(SubclassWndProc);
			//Set default border color - Light Blue
			borderColor = Color.LightBlue;
			//Set Default border style to flat
			menuStyle = MenuStyle.Flat;
			if (menuStyle == MenuStyle.Flat)
			{
				// Reading this.Handle creates the window if needed; the hook is limited to that
				// window's thread.
				hookHandle = User32.SetWindowsHookEx(User32.WH_CALLWNDPROC, hookProc, IntPtr.Zero, User32.GetWindowThreadProcessId(this.Handle, 0));
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
