using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A tree view, the base of the themed Treeview of the client's forms.
	/// </summary>
	public class Treeview : System.Windows.Forms.TreeView
	{
	}
}
