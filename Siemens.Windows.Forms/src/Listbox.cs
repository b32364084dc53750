using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A list box, the base of the themed Listbox of the client's forms.
	/// </summary>
	public class Listbox : System.Windows.Forms.ListBox
	{
	}
}
