/*
 * A panel that hosts one control filling it, paired with a header that draws its tab. The
 * constructor links the header back to this page, docks and shows the control, and makes the
 * control visible again whenever the page's parent changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	public class TabPage : System.Windows.Forms.Panel
	{
		#region Private Member Fields

		private System.Windows.Forms.Control control;

		/// <summary>
		/// Represents a annotation-tab for a control.
		/// </summary>
		private TabPageHeader tabPageHeader;
		
		#endregion Private Member Fields

		#region Constructors

		/// <summary>
		/// Builds a new header from the text and defers to the header-based constructor.
		/// </summary>
		public TabPage(System.Windows.Forms.Control control,string headerText)
			: this(control,new TabPageHeader(headerText))
		{
		}

		public TabPage(System.Windows.Forms.Control control,TabPageHeader tabPageHeader)
			: base()
		{
			InitializeComponent();

			this.control = control;
			this.tabPageHeader = tabPageHeader;

			// Back reference so the header can reach the page it labels.
			tabPageHeader.page = this;

			// Add the control as single control
			control.Dock = DockStyle.Fill;
			control.Visible = true;

			this.Controls.Add(control);
			// Kept in front of any other child the panel may hold.
			control.BringToFront();

			// Adds event handling
			ParentChanged += new EventHandler(TabPage_ParentChanged);
			control.VisibleChanged += new EventHandler(Control_VisibleChanged);
		}

		/// <summary>
		/// The hosted control is forced visible on every re-parenting, for example after the page
		/// moves to another tab control.
		/// </summary>
		private void TabPage_ParentChanged(object sender, EventArgs e)
		{
			control.Visible = true;
		}

		private void Control_VisibleChanged(object sender, EventArgs e)
		{
		}
       
		#endregion Constructors

		#region Component Designer generated code

		private void InitializeComponent()
		{
		}

		#endregion Component Designer generated code

		#region Public Properties

		public TabPageHeader Header
		{
			get { return tabPageHeader; }
		}

		public System.Windows.Forms.Control Control
		{
			get { return control; }
		}
		
		#endregion Public Properties
	}
}
