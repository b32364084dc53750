using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A group box, the base of the themed Frame of the client's forms.
	/// </summary>
	public class Frame : System.Windows.Forms.GroupBox
	{
	}
}
