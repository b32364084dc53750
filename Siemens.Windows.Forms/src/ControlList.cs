/*
 * Keeps its child controls as full-width rows docked to the top, ordered by an optional comparer;
 * adding or removing a child updates a private list and calls Resort, which reapplies that list's
 * order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Siemens.Diagnostics;

namespace Siemens.Windows.Forms
{
	/// <summary>
	/// Summary description for ControlList.
	/// </summary>
	public class ControlList : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		ArrayList controls = new ArrayList();

		public ControlList()
		{
			InitializeComponent();
			ControlAdded += new ControlEventHandler(Control_ControlAdded);
			ControlRemoved += new ControlEventHandler(Control_ControlRemoved);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScroll = true;
			this.Name = "ControlList";
		}
		#endregion

		/// <summary>
		/// When null, Resort skips sorting and rows stay in the order they were added; set it, then
		/// call Resort to reorder existing rows.
		/// </summary>
		public IComparer Comparer;

		void Control_ControlAdded(Object sender, ControlEventArgs args)
		{
			controls.Add(args.Control);

			this.SuspendLayout();
			args.Control.Location = new Point(0, 0);
			args.Control.Size = new Size(this.Width, 50);
			args.Control.Show();
			args.Control.Dock = DockStyle.Top;
			args.Control.SendToBack();
			this.ResumeLayout();

			Resort();
		}

		void Control_ControlRemoved(Object sender, ControlEventArgs args)
		{
			controls.Remove(args.Control);
			Resort();
		}

		public void Resort()
		{
			if (Comparer != null)
				controls.Sort(Comparer);

			this.SuspendLayout();
			// Bringing each control to the front in list order leaves the first at the back of the
			// z-order, which top docking places highest, so rows run top to bottom in list order.
			foreach(Control c in controls)
			{
				c.BringToFront();
				c.Dock = DockStyle.Top;
			}
			this.ResumeLayout();
		}
	}
}
