using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A list view, the base of the themed Listview of the client's forms.
	/// </summary>
	public class Listview : System.Windows.Forms.ListView
	{
	}
}
