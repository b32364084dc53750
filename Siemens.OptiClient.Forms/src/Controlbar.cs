/*
 * Lays out a horizontal strip of child controls with left and right arrow panels that scroll it
 * one item at a time. Items sit in an inner content panel, all docked Left, and the first item
 * added ends up leftmost. Scrolling right undocks the leftmost still-docked item so the rest shift
 * left, and scrolling left re-docks it. The three width and index fields are shared by AddItem,
 * RemoveItem and both click handlers, and each of them recomputes arrow visibility and panel
 * enablement from those fields afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Siemens.OptiClient.Forms
{
	public class Controlbar : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Panel pnlContent;

		/// <summary>
		/// Sum of the widths of items added through AddItem, each taken when it was added.
		/// </summary>
		private int m_iControlsWidth = 0;
		/// <summary>
		/// Child index of the leftmost item still docked; indices 0 through this value are docked,
		/// and higher indices are scrolled away.
		/// </summary>
		private int m_iFirstVisibleControl = 0;
		/// <summary>
		/// Total width of the docked items, compared with the content panel's width to decide
		/// whether the right arrow is shown.
		/// </summary>
		private int m_iVisibleControlsWidth = 0;
		private System.Windows.Forms.Control m_controlItemSelected = null;
		private bool m_bItemSelectable = true;
		private bool m_bItemMoveable = true;
        private System.Windows.Forms.PictureBox picArrowRight;
        private System.Windows.Forms.PictureBox picArrowLeft;
	
		public Controlbar()
		{
			// Turns off standard double-click handling on this control itself, not on the child
			// panels.
			SetStyle(System.Windows.Forms.ControlStyles.StandardDoubleClick, false);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			InitializeExtra();
			
		}
		private void InitializeExtra()
		{			
			pnlLeft.BackColor	= Color.Transparent;
			pnlRight.BackColor	= Color.Transparent;
			pnlContent.BackColor= Color.Transparent;

			Bitmap	bitmap;
			// Loads the arrow images from embedded resources found relative to this type's
			// namespace, with magenta pixels made transparent.
			bitmap = new Bitmap(GetType(), "_Resources.ArrowRight.bmp");
			bitmap.MakeTransparent(Color.Magenta);
			picArrowRight.Image = bitmap;
			bitmap = new Bitmap(GetType(), "_Resources.ArrowLeft.bmp");
			bitmap.MakeTransparent(Color.Magenta);
			picArrowLeft.Image = bitmap;

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            this.components = new System.ComponentModel.Container();
            this.pnlLeft = new Panel();
            this.pnlRight = new Panel();
            this.pnlContent = new Panel();
            this.picArrowRight = new System.Windows.Forms.PictureBox();
            this.picArrowLeft = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // picArrowRight
            // 
            this.picArrowRight.Size = new System.Drawing.Size(8, 16);
            this.picArrowRight.Location = new System.Drawing.Point(2, 0);
            this.picArrowRight.Visible = false;
            this.picArrowRight.Click += new EventHandler(this.pnlRight_Click);
            // 
            // picArrowLeft
            // 
            this.picArrowLeft.Size = new System.Drawing.Size(8, 16);
            this.picArrowLeft.Location = new System.Drawing.Point(2, 0);
            this.picArrowLeft.Visible = false;
            this.picArrowLeft.Click += new EventHandler(this.pnlLeft_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 8);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(12, 256);
            this.pnlLeft.TabIndex = 2;
            this.pnlLeft.SizeChanged += new System.EventHandler(this.pnlLeft_SizeChanged);
            this.pnlLeft.Click += new System.EventHandler(this.pnlLeft_Click);
            this.pnlLeft.Controls.Add(this.picArrowLeft);
            this.pnlLeft.Enabled = false;
            // 
            // pnlRight
            // 
            this.pnlRight.Click += new System.EventHandler(this.pnlRight_Click);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(200, 8);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(12, 256);
            this.pnlRight.TabIndex = 3;
            this.pnlRight.Controls.Add(this.picArrowRight);
            this.pnlRight.SizeChanged += new System.EventHandler(this.pnlRight_SizeChanged);
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = false;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(8, 8);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(192, 256);
            this.pnlContent.TabIndex = 4;
            // 
            // Controlbar
            // 
            this.Size = new System.Drawing.Size(208, 272); ;
            this.AutoScroll = false;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Name = "ucDeviceList";
            this.SizeChanged += new System.EventHandler(this.Controlbar_SizeChanged);
            this.ResumeLayout(false);
        }	
		#endregion

		/// <summary>
		/// Exposes the content panel's collection directly, so adding or removing through it skips
		/// the width and scroll bookkeeping that AddItem and RemoveItem keep.
		/// </summary>
		public System.Windows.Forms.Control.ControlCollection ControlItems
		{
			get
			{
				return pnlContent.Controls;
			}
		}
		#region	properties
		/// <summary>
		/// Define if an item can be selected or not.
		/// </summary>
		[Description("Define if an item can be selected or not.")]
		[DefaultValue(true)]
		public bool ItemSelectable
		{
			set
			{
				m_bItemSelectable = value;
			}
			get
			{
				return m_bItemSelectable;
			}
		}
		/// <summary>
		/// Define if an item can be moved or not.
		/// </summary>
		[Description("Define if an item can be moved or not.")]
		[DefaultValue(true)]
		public bool ItemMoveable
		{
			set
			{
				m_bItemMoveable = value;
			}
			get
			{
				return m_bItemMoveable;
			}
		}
		/// <summary>
		/// Get the selected item. If no item is selected, <b>null</b> is returned.
		/// </summary>
		[Browsable(false)]
		public System.Windows.Forms.Control SelectedItem
		{
			get
			{
				return m_controlItemSelected;
			}
		}
		/// <summary>
		/// Get the index of the selected item. If no item is selected, -1 is returned.
		/// </summary>
		[Browsable(false)]
		public int SelectedIndex
		{
			get
			{
				if (m_controlItemSelected == null || !pnlContent.Controls.Contains(m_controlItemSelected))
				{
					return -1;
				}
				// Child indices run opposite to visual order, so this flips them: with 3 items,
				// the leftmost has child index 2 and gets 3 - 2 - 1 = 0.
				return (pnlContent.Controls.Count - pnlContent.Controls.GetChildIndex(m_controlItemSelected) - 1);
			}
		}
		#endregion
		#region	AddItem
		/// <summary>
		/// Add an item to the ControlbarPanel. The item must be a <see cref="System.Windows.Forms.Control"/>.
		/// </summary>
		/// <param name="objControlAdd">The item to add.</param>
		public bool AddItem(object objControlAdd)
		{
			((System.Windows.Forms.Control)objControlAdd).Dock = System.Windows.Forms.DockStyle.Left;
			pnlContent.Controls.Add((System.Windows.Forms.Control)objControlAdd);
			// Index 0 docks last, so the new item lands at the right end and earlier items keep
			// their order.
			pnlContent.Controls.SetChildIndex((System.Windows.Forms.Control)objControlAdd, 0);
			// Re-docking every item undoes any scrolling, which is why the first-visible index and
			// visible width are reset below.
			foreach (System.Windows.Forms.Control control in pnlContent.Controls)
			{
				control.Dock = System.Windows.Forms.DockStyle.Left;
			}
			// A cast to Control throws for a non-Control argument and a null argument fails when
			// Dock is set, so nothing below runs in either case.
			m_iFirstVisibleControl = pnlContent.Controls.Count - 1;
			m_iControlsWidth += ((System.Windows.Forms.Control)objControlAdd).Width;
			m_iVisibleControlsWidth = m_iControlsWidth;
			picArrowLeft.Visible = false;
			pnlLeft.Enabled = false;

			if (m_iControlsWidth > pnlContent.Width)
			{
				picArrowRight.Visible = true;
				pnlRight.Enabled = true;
			}
			
			return true;
		}

		#endregion
		
		#region	RemoveItem
		/// <summary>
		/// Remove the selected item from the ControlbarPanel.
		/// Return <b>True</b> if successfull.
		/// </summary>
		public bool RemoveItem()
		{
			return RemoveItem(m_controlItemSelected);
		}
		/// <summary>
		/// Remove the specified item from the ControlbarPanel.
		/// Return <b>True</b> if successfull.
		/// </summary>
		public bool RemoveItem(System.Windows.Forms.Control controlToRemove)
		{
			if (controlToRemove != null)
			{
				// Passing false makes this return -1 instead of throwing when the control is not
				// in the strip.
				int iIndex = pnlContent.Controls.GetChildIndex(controlToRemove, false);
				if (iIndex >= 0)
				{
					m_iControlsWidth -= controlToRemove.Width;
					// Only a docked item counts toward the visible width, and removing it shifts
					// the higher, hidden indices down by one.
					if (iIndex <= m_iFirstVisibleControl)
					{
						m_iVisibleControlsWidth -= controlToRemove.Width;
						m_iFirstVisibleControl--;
					}
				}
				// Runs even when the control was not found, and the method still returns true for
				// any non-null argument.
				pnlContent.Controls.Remove(controlToRemove);
				picArrowLeft.Visible	= m_iFirstVisibleControl < (pnlContent.Controls.Count - 1);
				pnlLeft.Enabled			= picArrowLeft.Visible;
				picArrowRight.Visible	= m_iVisibleControlsWidth > pnlContent.Width;
				pnlRight.Enabled		= m_iVisibleControlsWidth > pnlContent.Width;
				return true;
			}
			return false;
		}
		#endregion
		/// <summary>
		/// Scrolls right by one item, doing nothing to the items once the first-visible index has
		/// dropped below 0 but still refreshing the arrows.
		/// </summary>
		private void pnlRight_Click(object sender, System.EventArgs e)
		{
			if (m_iFirstVisibleControl >= 0)
			{
				// Undocking takes the item out of the Left-dock layout, so the remaining docked
				// items move left by its width.
				pnlContent.Controls[m_iFirstVisibleControl].Dock = System.Windows.Forms.DockStyle.None;
				m_iVisibleControlsWidth -= pnlContent.Controls[m_iFirstVisibleControl].Width;
				m_iFirstVisibleControl--;
			}
			picArrowLeft.Visible	= m_iFirstVisibleControl < (pnlContent.Controls.Count - 1);
			pnlLeft.Enabled			= picArrowLeft.Visible;
			picArrowRight.Visible	= m_iVisibleControlsWidth >= pnlContent.Width;
			pnlRight.Enabled		= m_iVisibleControlsWidth >= pnlContent.Width;
		}

		
		/// <summary>
		/// Scrolls left by re-docking the nearest hidden item, which is the one at index
		/// first-visible + 1.
		/// </summary>
		private void pnlLeft_Click(object sender, System.EventArgs e)
		{
			
			if (m_iFirstVisibleControl < (pnlContent.Controls.Count - 1))
			{
				pnlContent.Controls[m_iFirstVisibleControl + 1].Dock = System.Windows.Forms.DockStyle.Left;
				m_iVisibleControlsWidth += pnlContent.Controls[m_iFirstVisibleControl + 1].Width;
				m_iFirstVisibleControl++;
			}
			picArrowLeft.Visible	= m_iFirstVisibleControl < (pnlContent.Controls.Count - 1);
			pnlLeft.Enabled			= picArrowLeft.Visible;
			picArrowRight.Visible	= m_iVisibleControlsWidth > pnlContent.Width;
			pnlRight.Enabled		= m_iVisibleControlsWidth > pnlContent.Width;
		}

		private void pnlRight_SizeChanged(object sender, System.EventArgs e)
		{
			// Centres the arrow vertically; for a 256-pixel panel and a 16-pixel image, Top = (256
			// - 16) / 2 = 120.
			picArrowRight.Top = (pnlRight.Height - picArrowRight.Image.Height) / 2;
		}

		private void pnlLeft_SizeChanged(object sender, System.EventArgs e)
		{
			picArrowLeft.Top = (pnlLeft.Height - picArrowLeft.Image.Height) / 2;
		}

		/// <summary>
		/// A resize changes the content width, so only the right arrow's state is recomputed; the
		/// left arrow depends on the scroll index alone.
		/// </summary>
		private void Controlbar_SizeChanged(object sender, System.EventArgs e)
		{
			picArrowRight.Visible	= m_iVisibleControlsWidth > pnlContent.Width;
			pnlRight.Enabled		= m_iVisibleControlsWidth > pnlContent.Width;
		}

	}


	/// <summary>
	/// Event data carrying one control item, set in the constructor and replaceable through the
	/// property.
	/// </summary>
	public class ControllistItemEventArgs : System.EventArgs
	{
		private System.Windows.Forms.Control m_controlItem;

		public System.Windows.Forms.Control ControlItem
		{
			get
			{
				return m_controlItem;
			}
			set
			{
				m_controlItem = value;
			}
		}
		public ControllistItemEventArgs(System.Windows.Forms.Control ControlItem)
		{
			m_controlItem = ControlItem;
		}
	}

}
