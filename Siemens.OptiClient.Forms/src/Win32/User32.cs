using System;
using System.Runtime.InteropServices;

namespace Siemens.OptiClient.Forms.Win32
{
	/// <summary>
	/// user32 calls and constants used by MenuItemBorder (window hook and subclassing of the
	/// popup menu window) and CommCtrl (message ids).
	/// </summary>
	internal sealed class User32
	{
		public const int WM_USER = 0x0400;
		public const int WM_NCPAINT = 0x0085;
		public const int WM_PRINT = 0x0317;
		public const int WH_CALLWNDPROC = 4;
		public const int HC_ACTION = 0;
		public const int GWL_WNDPROC = -4;

		public delegate int HookProc(int code, IntPtr wparam, ref CWPSTRUCT cwp);
		public delegate int MyWndProc(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

		private User32()
		{
		}

		[DllImport("user32.dll", EntryPoint = "SetWindowsHookExW")]
		public static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

		[DllImport("user32.dll")]
		public static extern bool UnhookWindowsHookEx(IntPtr hhk);

		[DllImport("user32.dll")]
		public static extern int CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, ref CWPSTRUCT lParam);

		[DllImport("user32.dll")]
		public static extern int GetWindowThreadProcessId(IntPtr hWnd, int lpdwProcessId);

		[DllImport("user32.dll", EntryPoint = "GetClassNameW", CharSet = CharSet.Unicode)]
		public static extern int GetClassName(IntPtr hWnd, char[] lpClassName, int nMaxCount);

		[DllImport("user32.dll", EntryPoint = "SetWindowLongW")]
		public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, MyWndProc dwNewLong);

		[DllImport("user32.dll", EntryPoint = "CallWindowProcW")]
		public static extern int CallWindowProc(IntPtr lpPrevWndFunc, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll")]
		public static extern IntPtr GetWindowDC(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
	}

	/// <summary>
	/// Message data a WH_CALLWNDPROC hook receives.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CWPSTRUCT
	{
		public IntPtr lparam;
		public IntPtr wparam;
		public int message;
		public IntPtr hwnd;
	}

	/// <summary>
	/// Argument of CommCtrl.InitCommonControlsEx: dwSize is the struct's size, dwICC the ICC_
	/// flags of the control classes to register.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct INITCOMMONCONTROLSEX
	{
		public int dwSize;
		public int dwICC;
	}
}
