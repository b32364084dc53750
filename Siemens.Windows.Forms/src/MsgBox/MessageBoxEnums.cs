using System;

namespace Siemens.Windows.Forms.MsgBox
{
	// The Windows Forms values, so MessageBox casts them across, plus Default: "not set, leave it
	// to System.Windows.Forms.MessageBox".

	public enum MessageBoxButtons
	{
		Default = -1,
		OK = 0,
		OKCancel = 1,
		AbortRetryIgnore = 2,
		YesNoCancel = 3,
		YesNo = 4,
		RetryCancel = 5
	}

	public enum MessageBoxIcon
	{
		Default = -1,
		None = 0,
		Hand = 16,
		Stop = 16,
		Error = 16,
		Question = 32,
		Exclamation = 48,
		Warning = 48,
		Asterisk = 64,
		Information = 64
	}

	public enum MessageBoxDefaultButton
	{
		Default = -1,
		Button1 = 0,
		Button2 = 256,
		Button3 = 512
	}

	public enum MessageBoxOptions
	{
		Default = -1,
		DefaultDesktopOnly = 0x20000,
		RightAlign = 0x80000,
		RtlReading = 0x100000,
		ServiceNotification = 0x200000
	}
}
