using System;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A label, the base of the themed Label of the client's forms.
	/// </summary>
	public class Label : System.Windows.Forms.Label
	{
	}
}
