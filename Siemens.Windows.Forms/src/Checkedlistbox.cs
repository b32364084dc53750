using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A checked list box that carries a text for a tool tip.
	/// </summary>
	public class Checkedlistbox : CheckedListBox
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
		[DefaultValue( "" )]
		[Description( "Sets or gets the Text for a ToolTip" )]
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
