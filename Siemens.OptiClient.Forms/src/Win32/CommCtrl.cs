/*
 * Declares tooltip common-control messages, flags and structures for P/Invoke. The static
 * constructor chooses the ANSI or Unicode variant of each character-dependent message once and
 * stores it in the public readonly fields, so callers can send TTM_ADDTOOL and similar messages
 * without checking the character set. TOOLINFO and RECT use sequential layout to match their
 * native forms. InitCommonControlsEx registers the control classes before a TOOLTIPS_CLASS window
 * is created.
 */
using System;
using System.Runtime.InteropServices;

namespace Siemens.OptiClient.Forms.Win32
{
	internal sealed class CommCtrl
	{
		/// <summary>
		/// Names ending in A take ANSI strings and those ending in W take Unicode strings; for
		/// example, TTM_ADDTOOLA is WM_USER + 4 and TTM_ADDTOOLW is WM_USER + 50.
		/// </summary>
		public enum ToolTipMessages
		{
			TTM_ACTIVATE            = User32.WM_USER + 1,
			TTM_SETDELAYTIME        = User32.WM_USER + 3,
			TTM_ADDTOOLA            = User32.WM_USER + 4,
			TTM_ADDTOOLW            = User32.WM_USER + 50,
			TTM_DELTOOLA            = User32.WM_USER + 5,
			TTM_DELTOOLW            = User32.WM_USER + 51,
			TTM_NEWTOOLRECTA        = User32.WM_USER + 6,
			TTM_NEWTOOLRECTW        = User32.WM_USER + 52,
			TTM_RELAYEVENT          = User32.WM_USER + 7,
			TTM_GETTOOLINFOA        = User32.WM_USER + 8,
			TTM_GETTOOLINFOW        = User32.WM_USER + 53,
			TTM_SETTOOLINFOA        = User32.WM_USER + 9,
			TTM_SETTOOLINFOW        = User32.WM_USER + 54,
			TTM_HITTESTA            = User32.WM_USER + 10,
			TTM_HITTESTW            = User32.WM_USER + 55,
			TTM_GETTEXTA            = User32.WM_USER + 11,
			TTM_GETTEXTW            = User32.WM_USER + 56,
			TTM_UPDATETIPTEXTA      = User32.WM_USER + 12,
			TTM_UPDATETIPTEXTW      = User32.WM_USER + 57,
			TTM_GETTOOLCOUNT        = User32.WM_USER + 13,
			TTM_ENUMTOOLSA          = User32.WM_USER + 14,
			TTM_ENUMTOOLSW          = User32.WM_USER + 58,
			TTM_GETCURRENTTOOLA     = User32.WM_USER + 15,
			TTM_GETCURRENTTOOLW     = User32.WM_USER + 59,
			TTM_WINDOWFROMPOINT     = User32.WM_USER + 16,
			TTM_TRACKACTIVATE       = User32.WM_USER + 17,
			TTM_TRACKPOSITION       = User32.WM_USER + 18,
			TTM_SETTIPBKCOLOR       = User32.WM_USER + 19,
			TTM_SETTIPTEXTCOLOR     = User32.WM_USER + 20,
			TTM_GETDELAYTIME        = User32.WM_USER + 21,
			TTM_GETTIPBKCOLOR       = User32.WM_USER + 22,
			TTM_GETTIPTEXTCOLOR     = User32.WM_USER + 23,
			TTM_SETMAXTIPWIDTH      = User32.WM_USER + 24,
			TTM_GETMAXTIPWIDTH      = User32.WM_USER + 25,
			TTM_SETMARGIN           = User32.WM_USER + 26,
			TTM_GETMARGIN           = User32.WM_USER + 27,
			TTM_POP                 = User32.WM_USER + 28,
			TTM_UPDATE              = User32.WM_USER + 29,
			TTM_GETBUBBLESIZE       = User32.WM_USER + 30,
			TTM_ADJUSTRECT          = User32.WM_USER + 31,
			TTM_SETTITLE            = User32.WM_USER + 32,
			TTM_POPUP               = User32.WM_USER + 34,
			TTM_GETTITLE            = User32.WM_USER + 35
		}
		/// <summary>
		/// Selects which delay TTM_SETDELAYTIME and TTM_GETDELAYTIME address.
		/// </summary>
		public enum ToolTipDelayTimes
		{
			TTDT_AUTOMATIC          = 0,
			TTDT_RESHOW             = 1,
			TTDT_AUTOPOP            = 2,
			TTDT_INITIAL            = 3
		}
		/// <summary>
		/// Bit flags for TOOLINFO.uFlags, combined with bitwise OR; TTF_IDISHWND means uId holds a
		/// window handle rather than an application-defined id.
		/// </summary>
		public enum ToolTipFlags
		{
			TTF_IDISHWND            = 0x0001,
			TTF_CENTERTIP           = 0x0002,
			TTF_RTLREADING          = 0x0004,
			TTF_SUBCLASS            = 0x0010,
			TTF_TRACK               = 0x0020,
			TTF_ABSOLUTE            = 0x0080,
			TTF_TRANSPARENT         = 0x0100,
			TTF_PARSELINKS          = 0x1000,
			TTF_DI_SETITEM          = 0x8000
		}
		/// <summary>
		/// Window style bits given when the tooltip window is created.
		/// </summary>
		public enum ToolTipStyles
		{
			TTS_ALWAYSTIP           = 0x01,
			TTS_NOPREFIX            = 0x02,
			TTS_NOANIMATE           = 0x10,
			TTS_NOFADE              = 0x20,
			TTS_BALLOON             = 0x40,
			TTS_CLOSE               = 0x80
		}
		/// <summary>
		/// CharSet.Auto marshals lpszText as ANSI or Unicode based on the same
		/// SystemDefaultCharSize that the static constructor checks, so the struct matches the
		/// chosen A or W message.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto )]
		public struct TOOLINFO
		{
			/// <summary>
			/// Must be set to the marshalled size of this struct, for example with Marshal.SizeOf,
			/// before the struct is sent.
			/// </summary>
			public int cbSize;
			public int uFlags;
			public IntPtr hWnd;
			public IntPtr uId;
			public RECT rect;
			public IntPtr hinst;
			[MarshalAs(UnmanagedType.LPTStr)]
			public string lpszText;
			public uint lParam;
		}
		
		private const int WM_USER = 0x0400;
		/// <summary>
		/// Flag for InitCommonControlsEx that requests the classic control classes, including
		/// tooltips.
		/// </summary>
		public const int ICC_WIN95_CLASSES = 0x000000FF;
		public const string TOOLTIPS_CLASS = "tooltips_class32";
		static public readonly int TTM_ADDTOOL;
		static public readonly int TTM_UPDATETIPTEXT;
		static public readonly int TTM_DELTOOL;
		static public readonly int TTM_SETTOOLINFO;
		static public readonly int TTM_GETTOOLINFO;
		static public readonly int TTM_HITTEST;
		static public readonly int TTM_GETTEXT;
		static public readonly int TTM_ENUMTOOLS;
		static public readonly int TTM_GETCURRENTTOOL;
		static public readonly int TTM_NEWTOOLRECT;
		/// <summary>
		/// Runs once before the type is first used. A SystemDefaultCharSize of 1 means ANSI; any
		/// other value takes the Unicode branch, so on a Unicode system TTM_ADDTOOL becomes WM_USER
		/// + 50 instead of WM_USER + 4.
		/// </summary>
		static CommCtrl ()
		{
			if (Marshal.SystemDefaultCharSize == 1)
			{
				TTM_ADDTOOL            = (int)ToolTipMessages.TTM_ADDTOOLA;
				TTM_UPDATETIPTEXT      = (int)ToolTipMessages.TTM_UPDATETIPTEXTA;
				TTM_DELTOOL            = (int)ToolTipMessages.TTM_DELTOOLA;
				TTM_NEWTOOLRECT        = (int)ToolTipMessages.TTM_NEWTOOLRECTA;
				TTM_GETTOOLINFO        = (int)ToolTipMessages.TTM_GETTOOLINFOA;
				TTM_SETTOOLINFO        = (int)ToolTipMessages.TTM_SETTOOLINFOA;
				TTM_HITTEST            = (int)ToolTipMessages.TTM_HITTESTA;
				TTM_GETTEXT            = (int)ToolTipMessages.TTM_GETTEXTA;
				TTM_UPDATETIPTEXT      = (int)ToolTipMessages.TTM_UPDATETIPTEXTA;
				TTM_ENUMTOOLS          = (int)ToolTipMessages.TTM_ENUMTOOLSA;
				TTM_GETCURRENTTOOL     = (int)ToolTipMessages.TTM_GETCURRENTTOOLA;
			}
			else	// Unicode - the assumption is there is no handeling without Windows NT
			{
				TTM_ADDTOOL            = (int)ToolTipMessages.TTM_ADDTOOLW;
				TTM_UPDATETIPTEXT      = (int)ToolTipMessages.TTM_UPDATETIPTEXTW;
				TTM_DELTOOL            = (int)ToolTipMessages.TTM_DELTOOLW;
				TTM_NEWTOOLRECT        = (int)ToolTipMessages.TTM_NEWTOOLRECTW;
				TTM_GETTOOLINFO        = (int)ToolTipMessages.TTM_GETTOOLINFOW;
				TTM_SETTOOLINFO        = (int)ToolTipMessages.TTM_SETTOOLINFOW;
				TTM_HITTEST            = (int)ToolTipMessages.TTM_HITTESTW;
				TTM_GETTEXT            = (int)ToolTipMessages.TTM_GETTEXTW;
				TTM_UPDATETIPTEXT      = (int)ToolTipMessages.TTM_UPDATETIPTEXTW;
				TTM_ENUMTOOLS          = (int)ToolTipMessages.TTM_ENUMTOOLSW;
				TTM_GETCURRENTTOOL     = (int)ToolTipMessages.TTM_GETCURRENTTOOLW;
			}
		}
		// Constructor
		public CommCtrl() 
		{
		}
		// Win32 API InitCommonControlsEx
		[DllImport("comctl32.dll")]
		internal static extern bool InitCommonControlsEx(ref INITCOMMONCONTROLSEX lpInitCtrls);
	}
	// RECT Win32
	[StructLayout(LayoutKind.Sequential)]
	internal struct RECT
	{
		/// <summary>
		/// Fields must keep this order because sequential layout maps them onto the native RECT.
		/// </summary>
		public int Left;			// x position of upper-left corner
		public int Top;				// y position of upper-left corner
		public int Right;			// x position of lower-right corner
		public int Bottom;			// y position of lower-right corner

		// RECT
		public RECT(int left, int right, int top, int bottom)
		{
			// Parameters arrive as left, right, top, bottom, which differs from the field order,
			// so callers pass the right edge second.
			this.Left = left;
			this.Right = right;
			this.Top = top;
			this.Bottom = bottom;
		}
	}
}
