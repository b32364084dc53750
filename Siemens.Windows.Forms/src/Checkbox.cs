using System;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Summary description for Checkbox.
	/// </summary>
	[Siemens.Runtime.LngText]
	public class Checkbox : System.Windows.Forms.CheckBox
	{
		/// <summary>
		/// Private backing delegate, so the ToolTipText setter can raise the public event.
		/// </summary>
		event EventHandler ToolTipTextChangedEvent;

		public event EventHandler ToolTipTextChanged
	    {
		    add
		    {
			    ToolTipTextChangedEvent += value;
		    }
		    remove
		    {
			    ToolTipTextChangedEvent -= value;
		    }
	    }

		/// <summary>
		/// Used to get or set the Text for the tool tip
		/// </summary>
		[System.ComponentModel.Description("Gets or sets the Text of the ToolTip.")]
		[System.ComponentModel.DefaultValue( "" )]
	    public string ToolTipText
	    {
		    get
		    {
				return m_sToolTipText;
		    }
		    set
		    {
			    // The event fires on every assignment, even when the text is unchanged, and null
			    // is stored as given.
			    m_sToolTipText = value;
			    if (ToolTipTextChangedEvent != null)
			    {
				    ToolTipTextChangedEvent(this, new EventArgs());
			    }
		    }
	    }

		/// <summary>
		/// Stores the value used to set the tool tip
		/// </summary>
		string m_sToolTipText = "";
	}
}
