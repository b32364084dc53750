/*
 * Shows one ComponentItem as a block: a bold name label, a 24-pixel icon chosen from the item's
 * overall state, and a stacked panel of InfoItemControls for the info items whose states pass the
 * filter given at construction. The control subscribes to the item's two change events and routes
 * both to one refresh handler. That handler moves to the UI thread, updates the icon, adds or
 * removes child controls by reference match and then recomputes the height. Mouse and click events
 * on the label and icon are raised again as this control's own, with coordinates shifted into its
 * space, and Dispose removes the subscriptions.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Siemens.OptiClient.Forms;
using Siemens.Diagnostics;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	public class ComponentItemControl : System.Windows.Forms.UserControl
	{
		private const int c_iBorder = 2;
		/// <summary>
		/// Bit mask of states whose info items are shown; an item passes only when every bit of its
		/// state is also in this mask.
		/// </summary>
		private ComponentStates m_eComponentStatesFilter = ComponentStates.Ok | ComponentStates.Warning | ComponentStates.Error;

		private ComponentItem m_componentitem = null;
		private Siemens.OptiClient.Forms.Panel pnlBottom;
		private Siemens.OptiClient.Forms.Panel pnlTop;
		private Siemens.OptiClient.Forms.Simplelabel labelText;
		private Siemens.OptiClient.Forms.Panel panelImage;
		private System.Windows.Forms.Panel panelInfoItems;
		private System.ComponentModel.Container components = null;

		public ComponentItemControl(ComponentItem componentitem, ComponentStates eComponentStatesFilter)
		{
			InitializeComponent();

			// WinForms accepts Color.Transparent as BackColor only once this style is enabled, so
			// this line must come before the assignment below.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.BackColor = Color.Transparent;
			pnlBottom.BackColor = OptiClientSchema.TabColorSelected;
			pnlTop.BackColor = OptiClientSchema.TabColorSelected;
			labelText.Font = new Font(labelText.Font.FontFamily, labelText.Font.Size, FontStyle.Bold);
			// Docked to the top so a parent stacking these controls lays them out vertically at
			// full width; the height itself is set by ResizeItem.
			this.Dock = DockStyle.Top;
			this.m_eComponentStatesFilter = eComponentStatesFilter;
			

			m_componentitem = componentitem;
			labelText.Text = m_componentitem.ComponentName;

			m_componentitem.InfoItemCountChanged += new EventHandler(ComponentItem_InfoItemChanged);
			m_componentitem.InfoItemChanged += new EventHandler(ComponentItem_InfoItemChanged);

			// Runs the refresh once directly so the icon and info list match the current state
			// before any event arrives; the handler does not use the null sender.
			ComponentItem_InfoItemChanged(null, new EventArgs());
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// Removing a newly created delegate works because delegate equality compares
				// target and method; without this the ComponentItem would keep calling into a
				// disposed control.
				m_componentitem.InfoItemCountChanged -= new EventHandler(ComponentItem_InfoItemChanged);
				m_componentitem.InfoItemChanged -= new EventHandler(ComponentItem_InfoItemChanged);
				panelInfoItems.Controls.Clear();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode
		/// darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelText = new Siemens.OptiClient.Forms.Simplelabel();
			this.pnlBottom = new Siemens.OptiClient.Forms.Panel();
			this.pnlTop = new Siemens.OptiClient.Forms.Panel();
			this.panelImage = new Siemens.OptiClient.Forms.Panel();
			this.panelInfoItems = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// labelText
			// 
			this.labelText.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right);
			this.labelText.Location = new System.Drawing.Point(4, 4);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(172, 24);
			this.labelText.TabIndex = 1;
			this.labelText.Click += new System.EventHandler(this.Control_Click);
			this.labelText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
			this.labelText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
			this.labelText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
			// 
			// pnlBottom
			// 
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 39);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(208, 1);
			this.pnlBottom.TabIndex = 2;
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(208, 1);
			this.pnlTop.TabIndex = 3;
			// 
			// panelImage
			// 
			this.panelImage.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.panelImage.BackColor = System.Drawing.Color.Transparent;
			this.panelImage.Location = new System.Drawing.Point(180, 4);
			this.panelImage.Name = "panelImage";
			this.panelImage.Size = new System.Drawing.Size(24, 24);
			this.panelImage.TabIndex = 4;
			this.panelImage.Click += new System.EventHandler(this.Control_Click);
			this.panelImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
			this.panelImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
			this.panelImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
			// 
			// panelInfoItems
			// 
			this.panelInfoItems.Location = new System.Drawing.Point(4, 32);
			this.panelInfoItems.Name = "panelInfoItems";
			this.panelInfoItems.Size = new System.Drawing.Size(200, 64);
			this.panelInfoItems.TabIndex = 5;
			// 
			// ComponentItemControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.panelInfoItems,
                                                                          this.panelImage,
                                                                          this.labelText});
			this.Name = "ComponentItemControl";
			this.Size = new System.Drawing.Size(208, 100);
			this.ResumeLayout(false);

		}
		#endregion

		public ComponentItem ComponentItem
		{
			get{return m_componentitem;}
		}
		
		/// <summary>
		/// Shared handler for count and content changes. Events may be raised on another thread, so
		/// the call is reposted with BeginInvoke and the raising thread does not wait for it.
		/// </summary>
		private void ComponentItem_InfoItemChanged(object sender, EventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new EventHandler(ComponentItem_InfoItemChanged),new object[]{ sender,e });
				return;
			}
			ComponentStates componentStates = m_componentitem.State;
			switch (componentStates)
			{
				case ComponentStates.Ok:
					// System icons are scaled into new 24x24 bitmaps to match the size of
					// panelImage.
					panelImage.BackgroundImage = new Bitmap(SystemIcons.Information.ToBitmap(),new Size(24,24));
					break;
				case ComponentStates.Warning:
					panelImage.BackgroundImage = new Bitmap(SystemIcons.Warning.ToBitmap(),new Size(24,24));
					break;
				case ComponentStates.Error:
					panelImage.BackgroundImage = new Bitmap(SystemIcons.Error.ToBitmap(),new Size(24,24));
					break;
				default:
					// An unlisted state is reported and the previous icon stays in place.
					Siemens.Diagnostics.Failure.DoDevelopmentRequest("Unknown ComponentState: "+m_componentitem.State.ToString(), "");
					break;
			}

			foreach(DictionaryEntry de in m_componentitem.InfoItems)
			{
				InfoItem infoItem = de.Value as InfoItem;
				if (infoItem != null)
				{
                    // Example: with the default mask Ok|Warning|Error each single state passes;
                    // with a mask lacking Warning, a Warning item fails and its control is removed
                    // if present.
                    if ((infoItem.State & m_eComponentStatesFilter) == infoItem.State)
                    {
                        // A control is added only when none wraps this same instance yet, so
                        // repeated refreshes do not duplicate entries and existing controls are
                        // kept.
                        if(!RemoveIfIsIn(infoItem, false))
                        {
                            panelInfoItems.Controls.Add(new InfoItemControl(infoItem));
                        }
                    }
                    else
                    {
                        RemoveIfIsIn(infoItem, true);
                    }
                }
            }
			// Resizing follows every refresh because adds and removals change the summed height.
			ResizeItem();
		}

		/// <summary>
		/// Returns true if some InfoItemControl in the panel wraps this exact InfoItem instance
		/// (reference equality), and removes that control from the panel when bDoRemove is set.
		/// </summary>
		private bool RemoveIfIsIn(InfoItem infoitem, bool bDoRemove)
		{
			foreach(Control c in panelInfoItems.Controls)
			{
				InfoItemControl ctl = c as InfoItemControl;
				if (ctl != null)
				{
					if (infoitem == ctl.InfoItem)
					{
						if (bDoRemove)
							panelInfoItems.Controls.Remove(ctl);
						// Returning right after Remove stops enumerating the collection that was
						// just changed.
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Only controls already in the panel get the menu; controls the refresh handler adds later
		/// are created without it.
		/// </summary>
		public override System.Windows.Forms.ContextMenu ContextMenu
		{
			set
			{
				base.ContextMenu = value;
				foreach(Control c in panelInfoItems.Controls)
				{
					c.ContextMenu = value;
				}
			}
			get{return base.ContextMenu;}
		}

		/// <summary>
		/// Panel height is the sum of child heights plus 4, and this control's height is panel
		/// height plus panel top plus 6. Example: two 20-pixel children at the designer top of 32
		/// give 44 and 82; with no children the panel is hidden and the height becomes 38.
		/// </summary>
		private void ResizeItem()
		{
			this.SuspendLayout();
			panelInfoItems.SuspendLayout();
	
			if (panelInfoItems.Controls.Count > 0)
			{
				int heigth = 0;
				foreach(Control c in panelInfoItems.Controls)
				{
					heigth += c.Height;
				}
				panelInfoItems.Visible = true;
				panelInfoItems.Height = heigth+4;
				// Width follows the control's width minus 12, e.g. 196 for the designer width of
				// 208.
				panelInfoItems.Width = this.Width-12;
			}
			else
			{
				panelInfoItems.Visible = false;
                panelInfoItems.Height = 0;
			}
            this.Height = panelInfoItems.Height + panelInfoItems.Top + 6;

			panelInfoItems.ResumeLayout(true);
			this.ResumeLayout(true);
		}

		private void AddInfoItem(InfoItem infoItem)
		{
			InfoItemControl itemcontrol = new InfoItemControl(infoItem);
			if (itemcontrol != null)
			{
				if (panelInfoItems.Controls.Count > 0)
				{
					Siemens.OptiClient.Forms.Panel pnl = new Siemens.OptiClient.Forms.Panel();
					pnl.BackColor = OptiClientSchema.TabColorSelected;
					pnl.Size = new Size(panelInfoItems.Width, 1);
					panelInfoItems.Controls.Add(pnl);
				}
				itemcontrol.SizeChanged += new EventHandler(InfoItemControl_SizeChanged);
				panelInfoItems.Controls.Add(itemcontrol);
			}
		}

		/// <summary>
		/// Laying out again on each size change keeps the info panel width in step when the parent
		/// resizes this docked control.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			ResizeItem();
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// Clicks on the label or icon are raised as this control's own Click, so subscribers need
		/// not hook the child controls.
		/// </summary>
		private void Control_Click(object sender, EventArgs e)
		{
			base.OnClick(e);
		}
		private void Control_MouseDown(object sender, MouseEventArgs e)
		{
			// Child coordinates are shifted by the child's position, e.g. a press at (10,5) on the
			// label at (4,4) is raised as (14,9).
			MouseEventArgs mea = new MouseEventArgs(e.Button, e.Clicks, e.X+((Control)sender).Left, e.Y+((Control)sender).Top, e.Delta);
			base.OnMouseDown(mea);
		}
		private void Control_MouseMove(object sender, MouseEventArgs e)
		{
			MouseEventArgs mea = new MouseEventArgs(e.Button, e.Clicks, e.X+((Control)sender).Left, e.Y+((Control)sender).Top, e.Delta);
			base.OnMouseMove(mea);
		}
		private void Control_MouseUp(object sender, MouseEventArgs e)
		{
			MouseEventArgs mea = new MouseEventArgs(e.Button, e.Clicks, e.X+((Control)sender).Left, e.Y+((Control)sender).Top, e.Delta);
			base.OnMouseUp(mea);
		}
		/// <summary>
		/// Keeps the total height in step with a child control whose size changes.
		/// </summary>
		private void InfoItemControl_SizeChanged(object sender, EventArgs e)
		{
			ResizeItem();
		}
	}
}
