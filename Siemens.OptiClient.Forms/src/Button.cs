/*
 * A button built on VistaButton that adds keyboard clicks, dialog results, drag detection and an
 * optional drop-down menu. Its colours come from OptiClientSchema: it subscribes to the schema's
 * Changed event when constructed and unsubscribes in Dispose. Mouse and key handlers set flags
 * such as m_bFireClick and m_bKeyDown, and OnClick checks them before raising Click. Once an
 * AddMenuItem overload has put items in m_contextmenuDownBar, a mouse press shows that menu below
 * the button instead of running the normal press handling.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime;

namespace Siemens.OptiClient.Forms
{
	#region Button
	[Siemens.Runtime.LngText]
	public class Button : VistaButton, IButtonControl
	{
		public event EventHandler Popup;
		public event EventHandler ToolTipTextChanged;
		public event EventHandler DragStart;

		private System.ComponentModel.Container components;

		/// <summary>
		/// Each array is sized by the number of values in three enums: background types × graph
		/// states × gradient ranges. InitializeComponent then replaces both arrays with the
		/// schema's own arrays.
		/// </summary>
		private Color[, ,] colorVerticalBorder = new Color[Enum.GetValues(typeof(ButtonBackgroundTypes)).Length, Enum.GetValues(typeof(ButtonGraphStates)).Length, Enum.GetValues(typeof(GradientRanges)).Length];
		private Color[, ,] colorBackground = new Color[Enum.GetValues(typeof(ButtonBackgroundTypes)).Length, Enum.GetValues(typeof(ButtonGraphStates)).Length, Enum.GetValues(typeof(GradientRanges)).Length];

		private Color m_ForeColor = OptiClientSchema.ButtonForeColorEnabled;
		private Color m_ForeColorDisabled = OptiClientSchema.ButtonForeColorDisabled;

		private bool m_bChecked;
		/// <summary>
		/// A right-button press sets this to false and only a left-button press sets it back to
		/// true. While it is false, OnClick raises nothing, and that includes keyboard and
		/// PerformClick clicks.
		/// </summary>
		private bool m_bFireClick = true;
		private bool m_IsDefault;
		private DialogResult m_DialogResult;
		private MouseButtons m_MouseDownButton;
		private bool m_bMouseOver;
		private bool m_bMouseDown;
		/// <summary>
		/// Set on any key down and cleared on every key up. Space or Enter therefore clicks only
		/// when this control also saw the key press.
		/// </summary>
		private bool m_bKeyDown;
		/// <summary>
		/// The origin that OnMouseMove measures drag distance from; it is updated only on a
		/// left-button press.
		/// </summary>
		private Point m_MouseLeftDownPos = Point.Empty;
		private Size m_DragSize = System.Windows.Forms.SystemInformation.DragSize;
		private ButtonBackgroundTypes m_eBackgroundType;
		private ButtonRoundedCornerModes m_eRoundedCornerMode;
		private float m_fRoundedRatio = 0.75F;
		private string m_sToolTipText = "";

		/// <summary>
		/// InitializeComponent and the schema subscription run after the base look is set. Calling
		/// ColorScheme_Changed directly then applies the current schema colours without waiting for
		/// the event to fire.
		/// </summary>
		public Button()
		{
			this.Size = new System.Drawing.Size(80, 24);
			CornerRadius = 4;
			BackColor = Color.Transparent;
			BaseColor = Color.Transparent;
			ButtonColor = System.Drawing.SystemColors.ButtonFace;
			InitializeComponent();
			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
			ColorScheme_Changed(EventArgs.Empty);
		}

		/// <summary>
		/// Creates a new Button object.
		/// </summary>
		public Button(string sText): this(){
			Text = sText;
			// The this() chain has already set this size; it is set again after Text is assigned.
			this.Size = new System.Drawing.Size(80, 24);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removing a new delegate for the same target and method detaches the handler
				// added in the constructor. Without this, the schema event would keep a reference
				// to the disposed button.
				OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Properties

		
		[Description("Ruft die Abmessungen des Rechtecks in Pixel ab, das bei einem Ziehvorgang überschritten werden muss, damit dieser als Ziehvorgang erkannt wird. Das Rechteck wird auf einen Ziehpunkt zentriert.")]
		public Size DragSize
		{
			get { return m_DragSize; }
			set { m_DragSize = value; }
		}

		public void ResetDragSize()
		{
			this.DragSize = System.Windows.Forms.SystemInformation.DragSize;
		}

		public bool ShouldSerializeDrawSize()
		{
			return this.DragSize != System.Windows.Forms.SystemInformation.DragSize;
		}

		[Description("Shows the button as pressed button"), DefaultValue(false)]
		public bool Checked
		{
			get { return m_bChecked; }
			// When checked, the button takes the schema's pressed colour. When unchecked, the look
			// depends on Image, matching BackImage: no image gives the default style on
			// ButtonFace, an image gives the flat style on black.
			set
			{
				m_bChecked = value;
				if (m_bChecked)
				{
					BaseColor = OptiClientSchema.MenuItemPermPressedColor;
					ButtonStyle = Style.Default;
				}
				else
				{
					BaseColor = Color.Transparent;
					if (Image == null)
					{
						ButtonStyle = Style.Default;
						ButtonColor = System.Drawing.SystemColors.ButtonFace;
					}
					else
					{
						ButtonStyle = Style.Flat;
						ButtonColor = Color.Black;
					}
				}
			}
		}
		[Description("Define wich side of the button is rounded."), DefaultValue(typeof(ButtonRoundedCornerModes),"None")]
		public ButtonRoundedCornerModes RoundedCornerMode
		{
			get
			{
				return m_eRoundedCornerMode;
			}
			set
			{
				m_eRoundedCornerMode = value;
			}
		}

		[Description("Define the ellipse ratio of the rounded corners.\nValid values are from 0 to 1.\nRoundedRatio 0 draw a semicircle and 1 draw an ellipse until the middle of the button."), DefaultValue(0.75F)]
		public float RoundedRatio
		{
			get
			{
				return m_fRoundedRatio;
			}
			set
			{
				// Out-of-range values are clamped, not rejected: 1.5 is stored as 1 and -0.2 as 0.
				if (value < 0) value = 0;
				if (value > 1) value = 1;
				m_fRoundedRatio = value;
			}
		}

		[Browsable(false),
		DefaultValue(typeof(Color), "Transparent"),
		EditorBrowsable(EditorBrowsableState.Never)]
		public override Color BackColor
		{
			get { return base.BackColor; }
			// Any value assigned is discarded, so the background stays transparent.
			set { base.BackColor = Color.Transparent; }
		}

		[Description("Define the image to be shown on the button."), DefaultValue(null)]
		public Image BackImage
		{
			get { return Image; }
			// Image is read before it is replaced, so ButtonColor changes only when the button
			// goes from no image to an image or back. Swapping one image for another keeps the
			// current ButtonColor, and ImageSize follows the new image's size.
			set
			{
				if (value == null)
				{
					ButtonStyle = Style.Default;
					if (Image != null)
					{
						ButtonColor = System.Drawing.SystemColors.ButtonFace;
					}
				}
				else
				{
					ButtonStyle = Style.Flat;
					if (Image == null)
					{
						ButtonColor = Color.Black;
					}
					this.ImageSize = value.Size;
				}
				this.Image = value;
			}
		}

		[Browsable(false), DefaultValue(typeof(Color), "Magenta"), Description("Define the color to be transparent on BackImage.")]
		public Color BackImageTransparentColor
		{
			get { return ImageTransparentColor; }
			set { ImageTransparentColor = value; }
		}

		/// <summary>
		/// Text is stored in ButtonText, so both names read and write the same value.
		/// </summary>
		public override string Text
		{
			get { return this.ButtonText; }
			set { this.ButtonText = value; }
		}

		[Browsable(false)]
		public Color ForeColorDisabled
		{
			get { return m_ForeColorDisabled; }
			set { m_ForeColorDisabled = value; Invalidate(); }
		}

		public void ResetForeColorDisabled()
		{
			ForeColorDisabled = OptiClientSchema.ButtonForeColorDisabled;
		}

		/// <summary>
		/// The designer persists ForeColorDisabled only when it differs from the schema default,
		/// and ResetForeColorDisabled restores that default.
		/// </summary>
		private bool ShouldSerializeForeColorDisabled()
		{
			return (m_ForeColorDisabled != OptiClientSchema.ButtonForeColorDisabled);
		}

		public void ResetTextAlign()
		{
			TextAlign = ContentAlignment.MiddleCenter;
		}

		public bool ShouldSerializeTextAlign()
		{
			return (TextAlign != ContentAlignment.MiddleCenter);
		}

		public void ResetImageAlign()
		{
			ImageAlign = ContentAlignment.MiddleCenter;
		}

		public bool ShouldSerializeImageAlign()
		{
			return (ImageAlign != ContentAlignment.MiddleCenter);
		}

		[Description("Define which type of background must be paint on the button."), DefaultValue(typeof(ButtonBackgroundTypes), "MainBar")]
		public ButtonBackgroundTypes BackgroundType
		{
			get { return m_eBackgroundType; }
			set
			{
				m_eBackgroundType = value;
				Invalidate();
			}
		}

		[Browsable(false)]
		public System.Windows.Forms.Menu.MenuItemCollection MenuItems
		{
			// Creates the menu on first use, but does not attach the Popup handler or set
			// m_bWithDownBar. Items added only through this collection therefore do not turn on
			// the drop-down behaviour.
			get {
				if(m_contextmenuDownBar == null)
				{
                    m_contextmenuDownBar = new System.Windows.Forms.ContextMenu();
				}
				return m_contextmenuDownBar.MenuItems; 
			}
		}

		/// <summary>
		/// Set by the AddMenuItem and RemoveItem methods to whether the menu has any items.
		/// OnMouseDown reads it to decide between showing the menu and normal press handling.
		/// </summary>
		private bool m_bWithDownBar = false;

		private System.Windows.Forms.ContextMenu m_contextmenuDownBar = null;

		private bool m_bOnlyPopupMenu = false;
		[DefaultValue(false)]
		public bool OnlyPopupMenu
		{
			get { return m_bOnlyPopupMenu; }
			set { m_bOnlyPopupMenu = value; }
		}

		#endregion

		#region Overrided Events

		protected override void OnChangeUICues(UICuesEventArgs e)
		{
			base.OnChangeUICues(e);
			// Repaints when focus or keyboard cues change, so the focus display stays current.
			if (e.ChangeFocus || e.ChangeKeyboard) this.Invalidate();
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			// Only Space or Enter pressed without Alt, Control or Shift counts as a click.
			if (!e.Alt && !e.Control && !e.Shift && (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter))
			{
				if (m_bKeyDown)
				{
					this.OnClick(e);
					e.Handled = true;
				}
			}

			m_bKeyDown = false;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			m_bKeyDown = true;
		}

		protected override void OnTabStopChanged(EventArgs e)
		{
			base.OnTabStopChanged(e);
			// OnMouseDown takes focus only when the Selectable style is set, so a button without a
			// tab stop does not grab focus when clicked.
			this.SetStyle(ControlStyles.Selectable, this.TabStop);
		}

		protected virtual void ColorScheme_Changed(System.EventArgs e)
		{
			// Only the background colour array is reloaded here; the vertical border array keeps
			// the values InitializeComponent loaded. The fore colours come from system colours.
			colorBackground = OptiClientSchema.ButtonBackgroundColor;
			ForeColor = System.Drawing.SystemColors.ControlText;
			ForeColorDisabled = System.Drawing.SystemColors.GrayText;
		}
		#endregion

		#region Designer generated code

		private void InitializeComponent()
		{
			colorVerticalBorder = OptiClientSchema.ButtonVerticalBorderColor;
			colorBackground = OptiClientSchema.ButtonBackgroundColor;
		}
		#endregion

		#region Events

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (!m_bMouseOver)
			{
				m_bMouseOver = true;
				this.Invalidate();
			}

			base.OnMouseMove (e);

			// DragStart is raised on every move past the threshold while the left button is held,
			// not just once. For example, with DragSize 4×4 and a press at (10,10), a move to
			// (10,14) gives a height difference of 4, which reaches the threshold and raises the
			// event.
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left && DragStart != null)
			{
				Size DragStartRect = new Size(Math.Abs(e.X - m_MouseLeftDownPos.X), Math.Abs(e.Y - m_MouseLeftDownPos.Y));
				if (m_DragSize.Width <= DragStartRect.Width || m_DragSize.Height <= DragStartRect.Height) DragStart(this, EventArgs.Empty);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// A middle-button press leaves m_bFireClick unchanged.
			switch(e.Button)
			{
				case MouseButtons.Left:
					m_MouseLeftDownPos = new Point(e.X, e.Y);
					m_bFireClick = true;
					break;
				case MouseButtons.Right:
					m_bFireClick = false;
					break;
			}

			// In drop-down mode the base OnMouseDown is not called and m_bMouseDown is not set.
			// Popup is raised first, then the menu opens at the button's bottom-left corner, (0,
			// Height).
			if(m_bWithDownBar)
			{
                Point p = new Point(0, this.Height);
				m_contextmenuDownBar_Popup(this, EventArgs.Empty);
				m_contextmenuDownBar.Show(this, p);
			}
			else
			{
				m_bMouseDown = true;
				base.OnMouseDown(e);
				if (this.GetStyle(ControlStyles.Selectable)) this.Focus();
				m_MouseDownButton = e.Button;
				this.Invalidate();
			}
		}

		protected override bool ProcessMnemonic(char charCode)
		{
			// Fires when charCode matches the character marked with & in Text, and only while the
			// button is enabled and visible.
			if (this.Enabled && this.Visible && Control.IsMnemonic(charCode, this.Text))
			{
				this.Focus();
				this.Invalidate();
				this.OnClick(EventArgs.Empty);
				return true;
			}

			return false;
		}

		[DefaultValue(DialogResult.None)]
		public DialogResult DialogResult
		{
			get { return m_DialogResult; }
			set { m_DialogResult = value; }
		}

		protected override void OnClick(EventArgs e)
		{
			if (m_bFireClick)
			{
				Form form = this.FindForm();
				// Assigning DialogResult to the owning form closes it when it was shown with
				// ShowDialog.
				if (form != null && m_DialogResult != DialogResult.None) form.DialogResult = m_DialogResult;
				base.OnClick(e);
			}
		}

		public void PerformClick()
		{
			// Goes through OnClick, so m_bFireClick can suppress it just as it suppresses a mouse
			// click.
			OnClick(EventArgs.Empty);
		}

		public void NotifyDefault(bool value)
		{
			// Stores the flag only; nothing is redrawn.
			m_IsDefault = value;
		}
		#endregion

		#region Popup Menu
		private void m_contextmenuDownBar_Popup(object sender, System.EventArgs e)
		{
			// Forwards the event only while the drop-down menu has items.
			if (this.Popup != null && m_bWithDownBar)
			{
				this.Popup(sender, e);
			}
		}
		#endregion

		#region ContextMenu Functions
        [DefaultValue(""), Description("Sets or gets the Text for a ToolTip")]
        public string ToolTipText
        {
            // ToolTipTextChanged is raised on every assignment, even when the text is unchanged.
            set 
            { 
                this.m_sToolTipText = value;
                if (ToolTipTextChanged != null)
                {
                    ToolTipTextChanged(this, System.EventArgs.Empty);
                }
            }
            get { return this.m_sToolTipText; }
        }
		public void AddMenuItem(string sCaption)
		{
            // Uses the schema's enabled button fore colour and no image.
            AddMenuItem(sCaption, OptiClientSchema.ButtonForeColorEnabled, null);
		}
		public void AddMenuItem(string sCaption, Color colorCaption)
		{
            AddMenuItem(sCaption, colorCaption, null);
		}
		public void AddMenuItem(string sCaption, Color colorCaption, Image imgItem)
		{
			MenuItem menuItem = new MenuItem(sCaption, imgItem);
            menuItem.ForeColor = colorCaption;

			// Only this overload attaches the Popup handler when it creates the menu; the other
			// overloads create it without one.
			if( m_contextmenuDownBar == null)
			{
				m_contextmenuDownBar = new System.Windows.Forms.ContextMenu();
				m_contextmenuDownBar.Popup += new System.EventHandler(this.m_contextmenuDownBar_Popup);
			}

			m_contextmenuDownBar.MenuItems.Add(menuItem);
			if(this.m_contextmenuDownBar.MenuItems.Count > 0)
			{
				m_bWithDownBar = true;
			}
			else
			{
				m_bWithDownBar = false;
			}
			this.Invalidate();
		}

		public void AddMenuItem(System.Windows.Forms.MenuItem item)
		{
			if( m_contextmenuDownBar == null)
			{
				m_contextmenuDownBar = new System.Windows.Forms.ContextMenu();
			}

			m_contextmenuDownBar.MenuItems.Add(item);
			if(this.m_contextmenuDownBar.MenuItems.Count > 0)
			{
				m_bWithDownBar = true;
			}
			else
			{
				m_bWithDownBar = false;
			}
			this.Invalidate();
		}

        /// <summary>
        /// Adds a MenuItem to the context menu
        /// </summary>
        public void AddMenuItem(MenuItem item)
        {
            if (m_contextmenuDownBar == null)
            {
                m_contextmenuDownBar = new System.Windows.Forms.ContextMenu();
            }

            m_contextmenuDownBar.MenuItems.Add(item);
            if (this.m_contextmenuDownBar.MenuItems.Count > 0)
            {
                m_bWithDownBar = true;
            }
            else
            {
                m_bWithDownBar = false;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Removes the given item from the context menu
        /// </summary>
        public void RemoveItem(MenuItem item)
        {
            // Removing the last item clears m_bWithDownBar, so the next mouse press goes back to
            // normal press handling. Unlike AddMenuItem, the button is not invalidated here.
            if (m_contextmenuDownBar == null) return;
            m_contextmenuDownBar.MenuItems.Remove(item);
            if (m_contextmenuDownBar.MenuItems.Count > 0)
            {
                m_bWithDownBar = true;
            }
            else
            {
                m_bWithDownBar = false;
            }
        }

		public void RemoveItem(System.Windows.Forms.MenuItem item)
		{
			if(m_contextmenuDownBar != null)
			{
				m_contextmenuDownBar.MenuItems.Remove(item);
				if (m_contextmenuDownBar.MenuItems.Count > 0)
				{
					m_bWithDownBar = true;
				}
				else
				{
					m_bWithDownBar = false;
				}
			}
		}

		public void RemoveItemAt(int index)
		{
			if(m_contextmenuDownBar != null)
			{
				m_contextmenuDownBar.MenuItems.RemoveAt(index);
				if (m_contextmenuDownBar.MenuItems.Count > 0)
				{
					m_bWithDownBar = true;
				}
				else
				{
					m_bWithDownBar = false;
				}
			}
		}
		#endregion

		#region Misc functions

		/// <summary>
		/// Allows to change MouseOver and MouseDown states while MouseUp an MouseOut won't change that state. 
		/// Refreshes the button at the end of the action.
		/// </summary>
		public void ForceMouseState(bool bMouseOver, bool bMouseDown)
		{
			m_bMouseOver = bMouseOver;
			m_bMouseDown = bMouseDown;
			// Refresh repaints at once rather than queuing the repaint as Invalidate does.
			this.Refresh();
		}

		#endregion

	}
	#endregion
}
