using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A combo box, the base of the themed Combobox of the client's forms.
	/// </summary>
	public class Combobox : System.Windows.Forms.ComboBox
	{
	}
}
