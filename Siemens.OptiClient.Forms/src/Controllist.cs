/*
 * Hosts a stack of child controls inside a scrolling content panel framed by four thin border
 * panels, and manages the selection and ordering of those children. Items are added with AddItem
 * and are then reached through ControlItems. Each item's mouse, keyboard and resize events are
 * routed to handlers that select it, reorder it by dragging or Shift plus an arrow key, and rerun
 * the layout. Order is the child index in the content panel, where a higher index is shown above
 * or before a lower one. In multi-line mode, RelocateControls positions the items by hand and
 * reports the resulting height through ControlsHeightChanged. Border and selection colors come
 * from OptiClientSchema and are refreshed whenever its Changed event fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Siemens.OptiClient.Forms;

namespace Siemens.OptiClient.Forms
{
	public class Controllist : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// ItemSelected is raised with the newly selected control, which can be null. ItemMoved is
		/// raised with the control after its child index has changed.
		/// </summary>
		public event ControllistItemEventHandler ItemSelected;
		public event ControllistItemEventHandler ItemMoved;

		/// <summary>
		/// Raised only from RelocateControls, when the multi-line layout produces a height
		/// different from the stored one.
		/// </summary>
		public event EventHandler ControlsHeightChanged;
		public event EventHandler ItemAdded;
		public event EventHandler ItemRemoved;

		/// <summary>
		/// Owns the two timers, so disposing it in Dispose also disposes them.
		/// </summary>
		private System.ComponentModel.IContainer components;

		// Panels
		// Bottom, Top, Left, Right, Content
		private System.Windows.Forms.Panel pnlBottom;
		/// <summary>
		/// Border strips that are 8 pixels thick, or 0 when UpdateBorders hides them; they add to
		/// ControlsHeight and draw the edge lines.
		/// </summary>
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlRight;
		/// <summary>
		/// Docked to Fill between the borders; every item is placed here, never in the base
		/// Controls collection.
		/// </summary>
		private System.Windows.Forms.Panel pnlContent;

		// for dragging itens
		private Cursor m_cursorDrag;
		/// <summary>
		/// tmrMoveDown is started while an item is dragged below itself near the panel bottom; at
		/// its one-second tick it moves the item down a single step and then stops.
		/// </summary>
		private Timer tmrMoveUp;
		private Timer tmrMoveDown;

		// Control selected
		Control m_controlItemSelected = null;

		// Private properties
		// Permite o selecionar os controles colocados no Control List
		private bool m_bItemSelectable = true;
		// Permite o mover os controles colocados no Control List
		private bool m_bItemMoveable = true;
		// Como os controles são posicionados dentro do control list
		private ControlListPosition m_controlListPosition = ControlListPosition.Vertical;

		/// <summary>
		/// Normal shows the borders and the selection highlight; any other value paints every panel
		/// with the menu color and hides the borders.
		/// </summary>
		private ControlListBackgroundTypes m_BackgroundType;
		// Tipo de fundo do Controllist 

		private bool m_bBorder = true;
		// Borda

		private bool m_bAllowRelocateControls = true;
		// Flag para habilitar o reposicionamento dos controles

		private bool m_bMultiLineControls = false;
		// Determina se os controles estão dispostos em uma coluna/linha ou várias
		private int m_iControlsHeight = 0;

		/// <summary>
		/// Double buffering and user painting are switched on before the designer setup so the
		/// panels repaint without flicker.
		/// </summary>
		public Controllist()
		{

			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Must follow InitializeComponent, because it colors panels that only exist after that
			// call.
			InitializeExtra();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The schema event was subscribed in InitializeExtra. Removing it here stops the
			// subscription from keeping this control referenced and from recoloring panels after
			// disposal.
			if (disposing)
			{
				OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Panel sizes here are design defaults; UpdateBorders may reset the border thickness
		/// later.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.pnlContent = new System.Windows.Forms.Panel();
			this.tmrMoveDown = new System.Windows.Forms.Timer(this.components);
			this.tmrMoveUp = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//
			// pnlBottom
			//
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 264);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(208, 8);
			this.pnlBottom.TabIndex = 1;
			this.pnlBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseUp);
			this.pnlBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
			this.pnlBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
			this.pnlBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBottom_Paint);
			//
			// pnlTop
			//
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(208, 8);
			this.pnlTop.TabIndex = 0;
			this.pnlTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseUp);
			this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
			this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
			this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
			//
			// pnlLeft
			//
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 8);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(8, 256);
			this.pnlLeft.TabIndex = 2;
			this.pnlLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseUp);
			this.pnlLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
			this.pnlLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
			this.pnlLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLeft_Paint);
			//
			// pnlRight
			//
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(200, 8);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(8, 256);
			this.pnlRight.TabIndex = 3;
			this.pnlRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseUp);
			this.pnlRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
			this.pnlRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
			this.pnlRight.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRight_Paint);
			//
			// pnlContent
			//
			this.pnlContent.AutoScroll = true;
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Location = new System.Drawing.Point(8, 8);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(192, 256);
			this.pnlContent.TabIndex = 4;
			this.pnlContent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseUp);
			this.pnlContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseMove);
			this.pnlContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottom_MouseDown);
			this.pnlContent.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.pnlContent_Invalidated);
			//
			// tmrMoveDown
			//
			this.tmrMoveDown.Interval = 1000;
			this.tmrMoveDown.Tick += new System.EventHandler(this.tmrMoveDown_Tick);
			//
			// tmrMoveUp
			//
			this.tmrMoveUp.Interval = 1000;
			this.tmrMoveUp.Tick += new System.EventHandler(this.tmrMoveUp_Tick);
			//
			// Controllist
			//
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(4, 4);
			this.Controls.Add(this.pnlContent);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "Controllist";
			this.Size = new System.Drawing.Size(208, 272);
			this.ResumeLayout(false);

		}
		
		#endregion

		/// <summary>
		/// Keeps the inner content panel's scrolling in step with this control's own setting.
		/// </summary>
		public override bool AutoScroll
		{
			get
			{
				return base.AutoScroll;
			}
			set
			{
				pnlContent.AutoScroll = value;
				base.AutoScroll = value;
			}
		}

		/// <summary>
		/// Up means a higher child index, so only the item at index Count-1, the one shown first,
		/// cannot move up.
		/// </summary>
		public bool MoveUpPossible
		{
			get
			{
				// Only true if an item is selected and it is not the last child in the collection
				if (m_controlItemSelected != null)
				{
					if (pnlContent.Controls.GetChildIndex(m_controlItemSelected) < pnlContent.Controls.Count - 1)
					{
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// The item at child index 0, the one shown last, cannot move down.
		/// </summary>
		public bool MoveDownPossible
		{
			get
			{
				// Only true if an item is selected and it is not the first child in the collection
				if (m_controlItemSelected != null)
				{
					if (pnlContent.Controls.GetChildIndex(m_controlItemSelected) > 0)
					{
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// The live collection of the content panel. Items added directly through it skip the event
		/// hooks and the docking that AddItem sets up.
		/// </summary>
		public Control.ControlCollection ControlItems
		{
			get
			{
				return pnlContent.Controls;
			}
		}

		[DefaultValue(true),
		Description("Define if an item can be selected or not.")]
		public bool ItemSelectable
		{
			get
			{
				return m_bItemSelectable;
			}
			set
			{
				m_bItemSelectable = value;
			}
		}

		[DefaultValue(true),
		Description("Define if an item can be moved or not.")]
		public bool ItemMoveable
		{
			get
			{
				return m_bItemMoveable;
			}
			set
			{
				m_bItemMoveable = value;
			}
		}

		[Browsable(false)]
		public Control SelectedItem
		{
			get
			{
				return m_controlItemSelected;
			}
		}

		/// <summary>
		/// Converts between the child index and the display position counted from the top. For
		/// example, with 3 items and the selected child at index 2, SelectedIndex is 3 - 2 - 1 = 0.
		/// </summary>
		[Browsable(false)]
		public int SelectedIndex
		{
			get
			{
				if (m_controlItemSelected != null)
				{
					return pnlContent.Controls.Count - pnlContent.Controls.GetChildIndex(m_controlItemSelected) - 1;
				}
				else
				{
					return -1;
				}
			}
			set
			{
				// Applies the inverse mapping. A value of -1 maps to Count, which SelectItem
				// rejects, so setting -1 does not clear the selection.
				this.SelectItem(pnlContent.Controls.Count - value - 1);
			}
		}

		[DefaultValue(typeof(ControlListBackgroundTypes), "Normal")]
		public ControlListBackgroundTypes BackgroundType
		{
			get
			{
				return m_BackgroundType;
			}
			set
			{
				// The colors are refreshed before the borders because both depend on the
				// background type.
				if (m_BackgroundType != value)
				{
					m_BackgroundType = value;
					UpdateColors();
					UpdateBorders();
				}
			}
		}

		[DefaultValue(true)]
		public bool Border
		{
			get
			{
				return m_bBorder;
			}
			set
			{
				if (m_bBorder != value)
				{
					m_bBorder = value;
					UpdateBorders();
				}
			}
		}



		/// <summary>
		/// While this is false, RelocateControls returns at once. Setting it back to true runs one
		/// layout pass right away.
		/// </summary>
		[DefaultValue(true)]
		public bool AllowRelocateControls
		{
			get
			{
				return m_bAllowRelocateControls;
			}
			set
			{
				if (m_bAllowRelocateControls != value)
				{
					m_bAllowRelocateControls = value;
					// Only the change to true triggers a pass; turning it off leaves the items
					// where they are.
					if (m_bAllowRelocateControls == true)
					{
						RelocateControls();
					}
				}
			}
		}

		[DefaultValue(typeof(ControlListPosition), "Vertical"),
		Description("Define how the controls are positioned on the ControlList. Horizontal: side by side. Vertical: One over the other one.")]
		public ControlListPosition ControlsPosition
		{
			get
			{
				return m_controlListPosition;
			}
			set
			{
				if (m_controlListPosition != value)
				{
					m_controlListPosition = value;
					// In single-line mode this does not redock existing items; only items added
					// later get the new Dock style.
					RelocateControls();
				}
			}
		}

		/// <summary>
		/// Read only by AddItem and RelocateControls; changing it does not relayout or redock items
		/// already in the list.
		/// </summary>
		[DefaultValue(false),
		Description("Define how the controls are included on the ControlList. False: the controls are positioned in only one line or column. True: the controls are positioned in multiples lines or columns.")]
		public bool ControlsMultiLine
		{
			get
			{
				return m_bMultiLineControls;
			}
			set
			{
				m_bMultiLineControls = value;
			}
		}

		/// <summary>
		/// m_iControlsHeight is set only by multi-line layout, so in single-line mode this is just
		/// the top plus bottom border height.
		/// </summary>
		public int ControlsHeight
		{
			get
			{
				return m_iControlsHeight + pnlTop.Height + pnlBottom.Height;
			}
		}

		/// <summary>
		/// Inside this class, Controls returns the base collection, which holds the five panels;
		/// items live in pnlContent.Controls instead.
		/// </summary>
		private Control.ControlCollection Controls
		{
			get
			{
				return base.Controls;
			}
		}

		#region Public Methods

		/// <summary>
		/// Items are removed one at a time so each one is unhooked and raises ItemRemoved; the
		/// Clear call afterwards only runs on an already empty collection.
		/// </summary>
		public void Clear()
		{
			while (pnlContent.Controls.Count > 0)
			{
				RemoveItem(pnlContent.Controls[0]);
			}
			pnlContent.Controls.Clear();
			RelocateControls();
		}


		/// <summary>
		/// Adds a control to this list
		/// </summary>
		/// <param name="objControlAdd"></param>
		/// <returns></returns>
		public bool AddItem(object objControlAdd)
		{
			// The argument is cast to Control, so a non-Control argument throws
			// InvalidCastException. Multi-line items are not docked, because RelocateControls
			// places them.
			if (m_bMultiLineControls == true)
			{
				((Control)objControlAdd).Dock = DockStyle.None;
			}
			else
			{
				// Single-line items rely on WinForms docking, which stacks the items in
				// child-index order.
				switch (m_controlListPosition)
				{
					case ControlListPosition.Horizontal:
						((Control)objControlAdd).Dock = DockStyle.Left;
						break;

					case ControlListPosition.Vertical:
						((Control)objControlAdd).Dock = DockStyle.Top;
						break;
				}
			}

			((Control)objControlAdd).Click += new EventHandler(ControllistItem_Click);
			((Control)objControlAdd).MouseDown += new MouseEventHandler(ControllistItem_MouseDown);
			((Control)objControlAdd).MouseUp += new MouseEventHandler(ControllistItem_MouseUp);
			((Control)objControlAdd).MouseMove += new MouseEventHandler(ControllistItem_MouseMove);
			((Control)objControlAdd).KeyUp += new KeyEventHandler(ControllistItem_KeyUp);
			((Control)objControlAdd).Resize += new EventHandler(ControllistItem_Resize);
			// Setting index 0 puts the new item after all existing ones, at the bottom in Vertical
			// mode or the far right in Horizontal mode.
			pnlContent.Controls.Add((Control)objControlAdd);
			pnlContent.Controls.SetChildIndex((Control)objControlAdd, 0);

			// Reposition the control after add an item into the contolllist
			RelocateControls();

			// Always returns true after raising ItemAdded.
			if(ItemAdded != null)
			{
				ItemAdded(this, new EventArgs());
			}

			return true;
		}

		/// <summary>
		/// Removes the currently selected item. It returns false, and does nothing, when no item is
		/// selected.
		/// </summary>
		public bool RemoveItem()
		{
			bool bRet = RemoveItem(m_controlItemSelected);

			if (bRet == true)
			{
				m_controlItemSelected = null;
			}

			return bRet;
		}

		public bool RemoveItem(Control controlToRemove)
		{
			if (controlToRemove != null)
			{
				// The selection is cleared before removal so the field never refers to a control
				// that has left the panel.
				if (m_controlItemSelected == controlToRemove)
				{
					m_controlItemSelected = null;
				}

				pnlContent.Controls.Remove(controlToRemove);

				// These handler removals match the handlers added in AddItem, so the removed
				// control no longer drives this list.
				controlToRemove.Click -= new EventHandler(ControllistItem_Click);
				controlToRemove.MouseDown -= new MouseEventHandler(ControllistItem_MouseDown);
				controlToRemove.MouseUp -= new MouseEventHandler(ControllistItem_MouseUp);
				controlToRemove.MouseMove -= new MouseEventHandler(ControllistItem_MouseMove);
				controlToRemove.KeyUp -= new KeyEventHandler(ControllistItem_KeyUp);
				controlToRemove.Resize -= new EventHandler(ControllistItem_Resize);

				// Returns true for any non-null argument, after relayout and ItemRemoved.
				RelocateControls();

				if (ItemRemoved != null)
				{
					ItemRemoved(this, new EventArgs());
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Both public move methods pass the selection field by reference, so the private overloads
		/// work on the selected item.
		/// </summary>
		public void MoveDown()
		{
			MoveDown(ref m_controlItemSelected);
		}

		public void MoveUp()
		{
			MoveUp(ref m_controlItemSelected);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns true only for the four arrow keys.
		/// </summary>
		private bool IsSpecialWindowsKey(Keys key)
		{
			switch (key)
			{
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Lowers the child index by one, which shows the item one place later, then relayouts and
		/// scrolls if the item has left the view.
		/// </summary>
		private void MoveDown(ref Control controlToMove)
		{
			if ((controlToMove != null) &&
				(pnlContent.Controls.GetChildIndex(controlToMove) > 0))
			{
				// Set the position
				pnlContent.Controls.SetChildIndex(controlToMove, pnlContent.Controls.GetChildIndex(controlToMove) - 1);

				// Relocate the controls
				RelocateControls();

				// Verify if autoscroll is necessary

				if (controlToMove.Location.Y + controlToMove.Height > pnlContent.Height)
				{
					// only case that autoscroll is necessary when the control is near the bottom margin
					Point p = pnlContent.AutoScrollPosition;
					// AutoScrollPosition reads as negative but is set as positive, so the current
					// offset is negated before adding. For example, an offset read as -40 and an
					// item height of 30 gives a new position of 70, which scrolls down by one
					// item.
					p.Y = controlToMove.Height + (pnlContent.AutoScrollPosition.Y * -1);

					pnlContent.AutoScrollPosition = p;
				}

				if (ItemMoved != null)
				{
					ItemMoved(this, new ControllistItemEventArgs(controlToMove));
				}
			}
		}

		/// <summary>
		/// Mirror of MoveDown: raises the child index by one, so the item is shown one place
		/// earlier.
		/// </summary>
		private void MoveUp(ref Control controlToMove)
		{
			if ((controlToMove != null) &&
				(pnlContent.Controls.GetChildIndex(controlToMove) < pnlContent.Controls.Count - 1))
			{
				// Set the position
				pnlContent.Controls.SetChildIndex(controlToMove, pnlContent.Controls.GetChildIndex(controlToMove) + 1);

				// Relocate the controls
				RelocateControls();

				// Verify if autoscroll is necessary

				if (controlToMove.Location.Y < 0)
				{
					// only case that autoscroll is necessary when the control is near the top margin
					Point p = pnlContent.AutoScrollPosition;
					// This scrolls back by one item height. For example, an offset read as -70 and
					// a height of 30 gives 40.
					p.Y = (pnlContent.AutoScrollPosition.Y * -1) - controlToMove.Height;

					pnlContent.AutoScrollPosition = p;
				}

				if (ItemMoved != null)
				{
					ItemMoved(this, new ControllistItemEventArgs(controlToMove));
				}
			}
		}

		/// <summary>
		/// The index here is a raw child index, not the display position used by SelectedIndex.
		/// Out-of-range values and a non-selectable list are ignored.
		/// </summary>
		private void SelectItem(int iIndex)
		{
			if (m_bItemSelectable == true)
			{
				if (
					(iIndex >= 0) &&
					(iIndex < pnlContent.Controls.Count)
					)
				{
					Select(pnlContent.Controls[iIndex]);
				}
			}
		}

		/// <summary>
		/// Seleciona um determinado controle
		/// </summary>
		/// <param name="control">Controle a ser selecionado</param>
		private void Select(Control control)
		{
			// The old item loses its highlight only under the Normal background, because other
			// backgrounds never set one.
			if (m_controlItemSelected != null)
			{
				// Change the color only if the background is Normal
				if (m_BackgroundType == ControlListBackgroundTypes.Normal)
				{
					m_controlItemSelected.BackColor = Color.Transparent;
					m_controlItemSelected.Update();
				}

				m_controlItemSelected = null;
			}

			m_controlItemSelected = control;

			if (m_controlItemSelected != null)
			{
				// Change the color only if the background is Normal
				if (m_BackgroundType == ControlListBackgroundTypes.Normal)
				{
					// Only items with TabStop set are highlighted, though ItemSelected fires
					// either way, even when the same item is selected again or control is null.
					if (m_controlItemSelected.TabStop == true)
					{
						m_controlItemSelected.BackColor = OptiClientSchema.TabColorUnselected;
						m_controlItemSelected.Update();
					}
				}
			}

			if (ItemSelected != null)
			{
				ItemSelected(this, new ControllistItemEventArgs(m_controlItemSelected));
			}

		}

		/// <summary>
		/// Select the item below the selected item
		/// </summary>
		private void SelectDown()
		{
			// Moves the selection one place down, to the next lower child index; it does nothing
			// at index 0.
			if (m_bItemSelectable == true)
			{
				if (m_controlItemSelected != null)
				{
					int iIndex = pnlContent.Controls.GetChildIndex(m_controlItemSelected) - 1;

					if (iIndex >= 0)
					{
						Select(pnlContent.Controls[iIndex]);
					}
				}
			}
		}

		/// <summary>
		/// Select the item above the selected item
		/// </summary>
		private void SelectUp()
		{
			// Moves the selection one place up, to the next higher child index; it does nothing at
			// the last index.
			if (m_bItemSelectable == true)
			{
				if (m_controlItemSelected != null)
				{
					int iIndex = pnlContent.Controls.GetChildIndex(m_controlItemSelected) + 1;

					if (iIndex < pnlContent.Controls.Count)
					{
						Select(pnlContent.Controls[iIndex]);
					}
				}
			}
		}

		private void InitializeExtra()
		{
			// Loads the drag cursor from a resource embedded next to this type, used while an item
			// is dragged.
			m_cursorDrag = new Cursor(typeof(Controllist), "_Resources.DragMove.cur");

			//
			// Colors
			//
			UpdateColors();

			//
			// Events
			//
			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(OptiClientSchema_Changed);
			// Resize and visibility changes both rerun the layout, since it depends on the panel
			// size and is skipped while hidden.
			this.Resize += new EventHandler(Controllist_Resize);
			this.VisibleChanged += new EventHandler(Controllist_VisibleChanged);
		}

		private void UpdateBorders()
		{
			// Borders show only when the background is Normal and Border is true; in every other
			// case they collapse to 0, which also lowers ControlsHeight by 16.
			if (m_BackgroundType == ControlListBackgroundTypes.Normal &&
				Border == true)
			{
				pnlBottom.Height = 8;
				pnlLeft.Width = 8;
				pnlRight.Width = 8;
				pnlTop.Height = 8;
			}
			else
			{
				pnlBottom.Height = 0;
				pnlLeft.Width = 0;
				pnlRight.Width = 0;
				pnlTop.Height = 0;
			}
		}

		/// <summary>
		/// Update the colors according with the OptiClientSchema and the BackgroundType
		/// </summary>
		private void UpdateColors()
		{
			// In Normal mode the content panel is transparent and the borders take the tab color.
			// Otherwise all five panels share the menu background.
			if (m_BackgroundType == ControlListBackgroundTypes.Normal)
			{
				pnlBottom.BackColor = OptiClientSchema.TabColorSelected;
				pnlLeft.BackColor = OptiClientSchema.TabColorSelected;
				pnlRight.BackColor = OptiClientSchema.TabColorSelected;
				pnlTop.BackColor = OptiClientSchema.TabColorSelected;

				pnlContent.BackColor = Color.Transparent;

			}
			else
			{
				// MenuColors
				pnlBottom.BackColor = OptiClientSchema.MenuItemBackColor;
				pnlLeft.BackColor = OptiClientSchema.MenuItemBackColor;
				pnlRight.BackColor = OptiClientSchema.MenuItemBackColor;
				pnlTop.BackColor = OptiClientSchema.MenuItemBackColor;
				pnlContent.BackColor = OptiClientSchema.MenuItemBackColor;
			}
		}

		#endregion

		#region Event Methods

		/// <summary>
		/// Does the same selection steps as Select, but returns early when the clicked item is
		/// already selected, so neither ItemSelected nor a repaint happens twice.
		/// </summary>
		private void ControllistItem_Click(object sender, EventArgs e)
		{
			if (m_bItemSelectable == true)
			{
				Control control_sender = (Control)sender;

				// The items are compared by child index; equal indices mean the same control.
				if (
					(control_sender != null) &&
					(m_controlItemSelected != null) &&
					(pnlContent.Controls.GetChildIndex(control_sender) == pnlContent.Controls.GetChildIndex(m_controlItemSelected))
					)
				{
					return;
				}

				#region Remove das cores do controle selecionado anteriormente
				if (m_controlItemSelected != null)
				{
					if (m_BackgroundType == ControlListBackgroundTypes.Normal)
					{
						m_controlItemSelected.BackColor = Color.Transparent;
						m_controlItemSelected.Update();
					}

					m_controlItemSelected = null;
				}
				#endregion Remove das cores do controle selecionado anteriormente

				#region Coloracao do controle selecionado no momento
				// The sender is the item whose handler fired, which AddItem hooked up.
				m_controlItemSelected = control_sender;

				if (m_controlItemSelected != null)
				{
					if (m_BackgroundType == ControlListBackgroundTypes.Normal)
					{
						if (m_controlItemSelected.TabStop == true)
						{
							m_controlItemSelected.BackColor = OptiClientSchema.TabColorUnselected;
							m_controlItemSelected.Update();
						}
					}
				}
				#endregion Coloracao do controle selecionado no momento

				if (ItemSelected != null)
				{
					ItemSelected(this, new ControllistItemEventArgs(m_controlItemSelected));
				}
			}
		}

		/// <summary>
		/// Selects the item when the left button is pressed, so a drag can begin at once. The Click
		/// that follows then hits the early return.
		/// </summary>
		private void ControllistItem_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ControllistItem_Click(sender, null);
			}
		}

		/// <summary>
		/// Ends the visual drag by restoring the default cursor; the order has already changed
		/// during the moves.
		/// </summary>
		private void ControllistItem_MouseUp(object sender, MouseEventArgs e)
		{
			if (m_bItemMoveable == true)
			{
				if ((e.Button == MouseButtons.Left) &&
					(m_controlItemSelected != null))
				{
					this.Cursor = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Dragging reorders step by step. While the left button is held, leaving the item through
		/// its top edge moves it up, and leaving through its bottom edge moves it down.
		/// </summary>
		private void ControllistItem_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_bItemMoveable == true)
			{
				if ((m_controlItemSelected != null) &&
					(e.Button == MouseButtons.Left))
				{
					this.Cursor = m_cursorDrag;

					// e.Y is relative to the item under the mouse, so a negative value means the
					// pointer is above that item.
					if (e.Y < 0)
					{
						if (m_controlItemSelected.Top > 0)
						{
							// MoveUp already relayouts; the second RelocateControls call repeats
							// the same multi-line pass.
							this.MoveUp(ref m_controlItemSelected);

							// Relocate the controls
							RelocateControls();
						}
					}
					else
					{
						if (e.Y > ((Control)sender).Height)
						{
							// Checks whether one more item height would pass the panel bottom. For
							// example, with Top 200, height 40 and a panel 256 high, 280 is
							// greater than 256, so the move is delayed by the timer.
							if ((m_controlItemSelected.Top + (2 * m_controlItemSelected.Height)) > pnlContent.Height)
							{
								tmrMoveDown.Start();
							}
							else
							{
								this.MoveDown(ref m_controlItemSelected);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Acts once and then stops, so a started timer gives exactly one delayed MoveDown per
		/// start.
		/// </summary>
		private void tmrMoveDown_Tick(object sender, EventArgs e)
		{
			MoveDown();
			tmrMoveDown.Stop();
		}

		private void tmrMoveUp_Tick(object sender, EventArgs e)
		{
			MoveUp();
			tmrMoveUp.Stop();
		}

		/// <summary>
		/// Handling requires ItemMoveable and a selection, even for plain arrow selection.
		/// Unmodified Up or Down changes the selection; Shift plus Up or Down reorders the item.
		/// </summary>
		private void ControllistItem_KeyUp(object sender, KeyEventArgs e)
		{
			// Movimentos de seleção xxxxx
			// Movimentos de ordenação  SHIFT + xxxx

			if (m_bItemMoveable == true)
			{
				if (m_controlItemSelected != null)
				{
					// 
					// Seleção dos itens
					// 
					if ((e.Alt == false) && (e.Control == false) && (e.Shift == false))
					{
						// Keys other than Up and Down, and any combination with Alt or Ctrl, fall
						// through with no effect.
						switch (e.KeyCode)
						{
							case Keys.Up:
								{
									SelectUp();
								}
								break;

							case Keys.Down:
								{
									SelectDown();
								}
								break;
						}
					}
					else
					{
						// 
						// Movimentação dos itens
						// 
						if ((e.Alt == false) && (e.Control == false) && (e.Shift == true))
						{
							switch (e.KeyCode)
							{
								case Keys.Up:
									{
										// MoveUp the item selected

										MoveUp();
									}
									break;

								case Keys.Down:
									{
										// MoveDown the item selected
										MoveDown();
									}
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Shared by all five panels. It re-raises the mouse event on this control, with the
		/// coordinates recomputed from the screen cursor, so listeners to this control see presses
		/// on the borders and the content area.
		/// </summary>
		private void pnlBottom_MouseDown(object sender, MouseEventArgs e)
		{
			OnMouseDown(new MouseEventArgs(e.Button,
										   e.Clicks,
										   this.PointToClient(Control.MousePosition).X,
										   this.PointToClient(Control.MousePosition).Y,
										   e.Delta));
		}

		private void pnlBottom_MouseMove(object sender, MouseEventArgs e)
		{
			this.OnMouseMove(new MouseEventArgs(e.Button,
												e.Clicks,
												this.PointToClient(Control.MousePosition).X,
												this.PointToClient(Control.MousePosition).Y,
												e.Delta));
		}

		private void pnlBottom_MouseUp(object sender, MouseEventArgs e)
		{
			this.OnMouseUp(new MouseEventArgs(e.Button,
												e.Clicks,
												this.PointToClient(Control.MousePosition).X,
												this.PointToClient(Control.MousePosition).Y,
												e.Delta));
		}

		/// <summary>
		/// Repaints the panel colors with the new schema values. The selected item's highlight is
		/// not refreshed here.
		/// </summary>
		private void OptiClientSchema_Changed(EventArgs e)
		{
			UpdateColors();
		}

		/// <summary>
		/// Each border panel draws a one-pixel line along its outer edges in the schema line color.
		/// Right-edge lines use Right - 1 because the clip bounds end one pixel past the last
		/// drawable column.
		/// </summary>
		private void pnlLeft_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Top, e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Bottom);
		}

		private void pnlRight_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Right - 1, e.Graphics.VisibleClipBounds.Top, e.Graphics.VisibleClipBounds.Right - 1, e.Graphics.VisibleClipBounds.Bottom);
		}

		/// <summary>
		/// The top strip draws its top edge plus both side edges, so the frame's corners join the
		/// side strips.
		/// </summary>
		private void pnlTop_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Top, e.Graphics.VisibleClipBounds.Right, e.Graphics.VisibleClipBounds.Top);
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Top, e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Bottom);
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Right - 1, e.Graphics.VisibleClipBounds.Top, e.Graphics.VisibleClipBounds.Right - 1, e.Graphics.VisibleClipBounds.Bottom);
		}

		private void pnlBottom_Paint(object sender, PaintEventArgs e)
		{
			// The bottom strip draws its bottom edge plus both sides, the counterpart of the top
			// strip.
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Bottom - 1, e.Graphics.VisibleClipBounds.Right, e.Graphics.VisibleClipBounds.Bottom - 1);
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Top, e.Graphics.VisibleClipBounds.Left, e.Graphics.VisibleClipBounds.Bottom);
			e.Graphics.DrawLine(new Pen(new SolidBrush(OptiClientSchema.ColorMainBarBackLinesEven)), e.Graphics.VisibleClipBounds.Right - 1, e.Graphics.VisibleClipBounds.Top, e.Graphics.VisibleClipBounds.Right - 1, e.Graphics.VisibleClipBounds.Bottom);
		}

		/// <summary>
		/// The border lines are repainted whenever the content is invalidated, so the frame is
		/// redrawn together with the content.
		/// </summary>
		private void pnlContent_Invalidated(object sender, InvalidateEventArgs e)
		{
			pnlBottom.Invalidate();
			pnlRight.Invalidate();
			pnlLeft.Invalidate();
			pnlTop.Invalidate();
		}

		#endregion

		/// <summary>
		/// Lays out items by hand, but only in multi-line mode while visible; single-line mode
		/// relies on docking. Items are walked from the highest child index down, so the item shown
		/// first is placed first.
		/// </summary>
		private void RelocateControls()
		{

			if (m_bAllowRelocateControls == false)
			{
				return;
			}

			if ((m_bMultiLineControls == true) && (this.Visible == true))
			{
				// Resizes the content panel to this control's full size before measuring the
				// available width or height.
				pnlContent.Size = this.Size;

				int iNextPositionY = 0;
				int iNextPositionX = 0;

				int iTempPositionY = 0;
				int iMaxHeight = 0;

				int iTempPositionX = 0;
				int iMaxWidth = 0;

				int iNewHeight = 0;

				int iNewWidth = 0;

				// O padding dos controles cento list agora esta sendo atribuido de acordo com o padding atribuido ao controle control list
				int iSpacing = (this.Padding.All != -1 ? this.Padding.All : 0);

				// Spacing comes from Padding.All, which is -1 when the four sides differ; spacing
				// is then 0.
				for (int lastIndex = (pnlContent.Controls.Count - 1); lastIndex >= 0; lastIndex--)
				{
					Control control = pnlContent.Controls[lastIndex];

					// Horizontal mode fills rows from left to right. A row's height is its tallest
					// item, and iNewHeight tracks the bottom of the current row.
					if (m_controlListPosition == ControlListPosition.Horizontal)
					{
						// Verify new height
						if (control.Height > iMaxHeight)
						{
							iMaxHeight = control.Height;

							// Control Heigth changed
							if (iNewHeight != (iMaxHeight + iNextPositionY))
							{
								iNewHeight = (iMaxHeight + iNextPositionY);
							}
						}

						// An item that would pass the right edge starts a new row below the
						// tallest one. For example, at width 100 with spacing 5, items 40x20 and
						// 40x30 fill the first row to x=90. A third 40x20 item wraps to y=35,
						// giving a height of 55.
						if ((iTempPositionX + control.Width) > pnlContent.Width)
						{
							iNextPositionY += (iMaxHeight + iSpacing);
							iTempPositionX = 0;

							iMaxHeight = control.Height;

							// Control Heigth changed
							if (iNewHeight != (iMaxHeight + iNextPositionY))
							{
								iNewHeight = (iMaxHeight + iNextPositionY);
							}
						}

						// Each item is placed at the current row and column, and the column then
						// advances past the item plus spacing.
						control.Top = iNextPositionY;
						control.Left = iTempPositionX;

						iTempPositionX += control.Width + iSpacing;
					}
					else
					{
						// Verify new width
						if (control.Width > iMaxWidth)
						{
							iMaxWidth = control.Width;

							// Control Width changed
							if (iNewWidth != (iMaxWidth + iTempPositionX))
							{
								iNewWidth = (iMaxWidth + iTempPositionX);
							}
						}

						// Vertical mode fills columns from top to bottom and wraps to a new column
						// at the panel height. iNewHeight stays 0 in this branch, so the stored
						// height becomes 0.
						if ((iNextPositionY + control.Height) > pnlContent.Height)
						{
							iTempPositionX += iMaxWidth + iSpacing;
							iNextPositionY = 0;

							iMaxWidth = control.Width;

							// Control Width changed
							if (iNewWidth != (iMaxWidth + iTempPositionX))
							{
								iNewWidth = (iMaxWidth + iTempPositionX);
							}
						}

						control.Top = iNextPositionY;
						control.Left = iTempPositionX;

						iNextPositionY += control.Height + iSpacing;
					}
				}

				// The event fires only when the height actually changes, so repeated layouts with
				// the same result stay silent.
				if (m_iControlsHeight != iNewHeight)
				{
					m_iControlsHeight = iNewHeight;

					// Throw the event
					if (ControlsHeightChanged != null)
					{
						ControlsHeightChanged(this, new EventArgs());
					}
				}
			}
		}

		/// <summary>
		/// Runs the horizontal row-wrapping arithmetic against a caller-supplied width, without
		/// moving any item, and returns the content height that width would need. It returns 0
		/// unless multi-line mode is on with Horizontal positioning. The border heights are not
		/// included, unlike ControlsHeight. The worked example in RelocateControls, at width 100,
		/// also gives 55 here.
		/// </summary>
		public int CalculateControlsHeight(int iNewWidth)
		{
			int iNewHeight = 0;

			if (m_bMultiLineControls == true)
			{
				int iNextPositionY = 0;

				int iTempPositionX = 0;
				int iMaxHeight = 0;

				// O padding dos controles cento list agora esta sendo atribuido de acordo com o padding atribuido ao controle control list
				int iSpacing = (this.Padding.All != -1 ? this.Padding.All : 0);

				for (int lastIndex = (pnlContent.Controls.Count - 1); lastIndex >= 0; lastIndex--)
				{
					Control control = pnlContent.Controls[lastIndex];

					if (m_controlListPosition == ControlListPosition.Horizontal)
					{
						// Verify new height
						if (control.Height > iMaxHeight)
						{
							iMaxHeight = control.Height;

							// Control Heigth changed
							if (iNewHeight != (iMaxHeight + iNextPositionY))
							{
								iNewHeight = (iMaxHeight + iNextPositionY);
							}
						}

						// Wraps against the given width instead of pnlContent.Width, which is the
						// only difference from the layout pass.
						if ((iTempPositionX + control.Width) > iNewWidth)
						{
							iNextPositionY += (iMaxHeight + iSpacing);
							iTempPositionX = 0;
							iMaxHeight = control.Height;

							// Control Heigth changed
							if (iNewHeight != (iMaxHeight + iNextPositionY))
							{
								iNewHeight = (iMaxHeight + iNextPositionY);
							}
						}

						iTempPositionX += control.Width + iSpacing;
					}
				}
			}

			return iNewHeight;
		}

		private void Controllist_Resize(object sender, EventArgs e)
		{
			RelocateControls();
		}

		private void Controllist_VisibleChanged(object sender, EventArgs e)
		{
			// Layout is skipped while hidden, so it is redone once the control becomes visible.
			if(this.Visible == true)
			{
				// Reposition the control  when the control became visible
				RelocateControls();
			}
		}

		/// <summary>
		/// Any item changing size shifts the ones after it, so the whole list is laid out again.
		/// </summary>
		private void ControllistItem_Resize(object sender, EventArgs e)
		{
			RelocateControls();
		}
	}
}
