using System;
using System.ComponentModel;
using System.Drawing;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// A user control that shows the ToolTipText of its controls in a tool tip of its own colour.
	/// </summary>
	public class ExtendedUserControl : System.Windows.Forms.UserControl
	{
		private ToolTipProvider m_ToolTipProvider;

		public ExtendedUserControl()
		{
			m_ToolTipProvider = new ToolTipProvider(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) m_ToolTipProvider.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Gets or sets the back colour of the tool tips.
		/// </summary>
		[Description("Gets or sets the back color of the ToolTips.")]
		public Color ToolTipBackColor
		{
			get { return m_ToolTipProvider.BackColor; }
			set { m_ToolTipProvider.BackColor = value; }
		}
	}
}
