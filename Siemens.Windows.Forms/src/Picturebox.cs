using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A picture box that carries a text for a tool tip.
	/// </summary>
	public class Picturebox : PictureBox
	{
		/// <summary>
		/// Raised whenever ToolTipText is set.
		/// </summary>
		public event EventHandler ToolTipTextChanged;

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
				m_sToolTipText = value;
				if (ToolTipTextChanged != null)
				{
					ToolTipTextChanged(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Stores the value used to set the tool tip
		/// </summary>
		string m_sToolTipText = "";
	}
}
