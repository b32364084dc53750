using System;
using System.Windows.Forms;
using System.ComponentModel;
using Siemens.Runtime;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;

namespace Siemens.OptiClient.Forms
{
	[LngTextAttribute]
	public class MenuItem : System.Windows.Forms.MenuItem
	{
		#region - Eigenschaften -
		private const string SEPARATOR_STRING = "-";
		private const int INTERNAL_BORDER = 2;
		private string m_sToolTipText = "";
		private Color m_colorTransparentImage = Color.Magenta;
		private ButtonBackgroundTypes m_eBackgroundType = ButtonBackgroundTypes.MainBar;
		private System.Drawing.Font m_fontText = new Font("Tahoma",8);
		private int m_iGreaterImgWidth = 0;
		private System.Drawing.Image m_Image = null;
		private System.Drawing.Color m_ForeColor = OptiClientSchema.MenuItemForeColorEnabled;				
		private System.Drawing.Color m_ForeColorDisabled = OptiClientSchema.MenuItemForeColorDisabled;	
		private LinearGradientMode m_LinearGradientMode = LinearGradientMode.Vertical;
		private object m_objTag = null;

		public event EventHandler ToolTipTextChanged;
		#endregion
		#region - Konstruktor -
		/// <summary>
		/// Owner drawing is on only without the extended design. In that case OnMeasureItem and
		/// OnDrawItem below do all the sizing and painting.
		/// </summary>
		public MenuItem() : base()
		{
			OptiClientSchema.Changed += new Siemens.OptiClient.OptiClientSchemaEventHandler(ColorScheme_Changed);
			OwnerDraw = !OptiClientSchema.UseExtendedDesign;
		}
		public MenuItem(string sText) : this()
		{
			this.Text = sText;
		}
		public MenuItem(string sText, System.Drawing.Image image) : this()
		{
			this.Text = sText;
			this.Image = image;
		}
		public MenuItem(string sText, System.EventHandler eventhandler) : this()
		{
			this.Text = sText;
			this.Click += eventhandler;
		}
		public MenuItem(string sText, System.Drawing.Image image, System.EventHandler eventhandler) : this()
		{
			this.Text = sText;
			this.Image = image;
			this.Click += eventhandler;
		}

		#endregion

		#region - Dispose -
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				OptiClientSchema.Changed -= new Siemens.OptiClient.OptiClientSchemaEventHandler(ColorScheme_Changed);
			}

			base.Dispose (disposing);
		}

		#endregion

		#region - Eigenschaften -
		[DefaultValue(typeof(LinearGradientMode), "Vertical")] 
		public LinearGradientMode LinearGradientMode
		{
			set
			{
				m_LinearGradientMode = value;
			}
			get
			{
				return m_LinearGradientMode;
			}
		}
		/// <summary>
		/// Für den MenueItem muss die Schriftfarbe speziell gehandhabt werden.
		/// Die vorhandene Funktions des MenuItems reicht hier nicht aus.
		/// </summary>
		public System.Drawing.Color ForeColor
		{
			set
			{
				m_ForeColor = value;
			}
			get
			{
				return m_ForeColor;
			}
		}
		public void ResetForeColor() 
		{
			this.ForeColor = OptiClientSchema.ButtonForeColorEnabled;
		}
		private bool ShouldSerializeForeColor() 
		{
			return !(m_ForeColor == OptiClientSchema.ButtonForeColorEnabled);
		}

		/// <summary>
		/// image for the button, default is null
		/// </summary>
		[DefaultValue(null)] 
		public System.Drawing.Image Image
		{
			set
			{
				// The value must be a Bitmap or the cast throws. The item keeps its own copy, so
				// later changes to the caller's image do not show.
				if ( value != null )
					m_Image = (Bitmap)value.Clone();
				else
					m_Image = null;
			}
			get
			{
				return m_Image;
			}
		}
		/// <summary>
		/// Definiert die Hintergrundfarbe des Menueitems, die als transparent gewertet wird
		/// </summary>
		public System.Drawing.Color ImageTransparentColor
		{
			set
			{
				m_colorTransparentImage = value;
			}
			get
			{
				return m_colorTransparentImage;
			}
		}
		public void ResetImageTransparentColor() 
		{
			this.ImageTransparentColor = OptiClientSchema.TransparentColor;
		}
		private bool ShouldSerializeImageTransparentColor() 
		{
			return !(m_colorTransparentImage == OptiClientSchema.TransparentColor);
		}

		// ------------------------------------------------------------------------
		// With this flag you can define which type of background must be paint on the menuitem
		// for a correct paintwork
		// ------------------------------------------------------------------------
		[DefaultValue(typeof(ButtonBackgroundTypes), "MainBar"), Description("Define which type of background must be paint on the menuitem.")]
		public ButtonBackgroundTypes BackgroundType
		{
			set
			{
				m_eBackgroundType = value;
			}
			get
			{
				return m_eBackgroundType;
			}
		}
		[DefaultValue(null)]
		public object Tag
		{
			set
			{
				m_objTag = value;
			}
			get
			{
				return m_objTag;
			}
		}
		[Description("Sets or gets the Text for a ToolTip"), DefaultValue("")]
		public string ToolTipText
		{
			set
			{
				m_sToolTipText = value;
				if ( ToolTipTextChanged != null )
					ToolTipTextChanged(this, new EventArgs());
			}	
			get
			{
				return m_sToolTipText;
			}
		}

		#endregion

		/// <summary>
		/// With the extended design the base class measures. Otherwise size comes from the text,
		/// the shortcut, the widest sibling image and a submenu arrow.
		/// </summary>
		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			if ( OptiClientSchema.UseExtendedDesign )
			{
				base.OnMeasureItem(e);
			}
			else
			{
				// if the text is a dash we draw a separator.
				if (this.Text == SEPARATOR_STRING)
				{
					// simple separator no measure necessary
					e.ItemWidth = 1;
					// A dash item is a separator, measured 1 by 1 pixel.
					e.ItemHeight = 1;
					return;
				}
 
				Menu.MenuItemCollection cparentMenuItems = null;
 
				// check if we have a parent and if we have other menu items
				// because we need to check if we have menu with image or not
				if (this.Parent != null)
				{
                    // m_iGreaterImgWidth only ever grows. It keeps the widest image seen among
                    // siblings across measures, so text lines up even on items without an image.
                    cparentMenuItems = this.Parent.MenuItems;
					// go through each menu item in the collection with the same parent menu
					for (int i = 0; i < cparentMenuItems.Count; i++)
					{
						// get the property object for .Image
						// this is checked the types are different
						// since we have also RadioMenuItem or MainMenu items
						// which don't have an image property
						if (cparentMenuItems[i].GetType().GetProperty("Image") != null)
						{
							// Cast to MenuItem we are sure that the sent type is MenuItem
							// otherwise property would be null
							MenuItem itemMenuItem =  (MenuItem)cparentMenuItems[i];
							// check if the current menu has an image
							if (itemMenuItem.Image != null)
							{
								// fetch the greatest image width to be able to
								// indent text correctly when no image available
								// for the current item we are measuring.
								if (m_iGreaterImgWidth < itemMenuItem.Image.Width)
									m_iGreaterImgWidth = itemMenuItem.Image.Width;
							}
						}
					}
				}
				SizeF size;
				if (Text != "")
				{
					if (ShowShortcut)
						size = e.Graphics.MeasureString(this.Text + "  " + ShortCutText(), m_fontText);
					else
						size = e.Graphics.MeasureString(this.Text, m_fontText);

				}
				else
					size = e.Graphics.MeasureString("A", m_fontText);
				// Example: text 80 wide and 13 high, with a 16-pixel sibling image, gives 96 by
				// 19, because the cast truncates 19.5.
				e.ItemWidth = (int) size.Width + m_iGreaterImgWidth;
				e.ItemHeight = (int) (size.Height * 1.5);
				if (this.MenuItems.Count > 0) 
				{
					e.ItemWidth +=10;       // Submenuarrow..
				}
				// An image taller than the text row sets the row height.
				if ( m_Image != null )
					if ( m_Image.Height > e.ItemHeight )
						e.ItemHeight = m_Image.Height;
			}
		}
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if ( OptiClientSchema.UseExtendedDesign )
			{
				base.OnDrawItem(e);
			}
			else
			{
				// Draw with an optional image.
				if (m_Image != null)
				{
					// Clipping keeps all painting inside this item's rectangle.
					e.Graphics.SetClip(e.Bounds);
					DrawBackground(e.Graphics,e.Bounds,(e.State & DrawItemState.Selected) != 0);
					if (this.Text != "") 
						DrawText(e.Graphics,e.Bounds);
					// The image is drawn after the background so the fill does not cover it.
					DrawImage(e.Graphics,m_Image,e.Bounds);
				}
					// Draw Text only
				else
				{
					e.Graphics.SetClip(e.Bounds);
					DrawBackground(e.Graphics,e.Bounds,(e.State & DrawItemState.Selected) != 0);
					if (this.Text != "") 
					{
						DrawText(e.Graphics,e.Bounds);
					}
				}
			}
		}
		public override System.Windows.Forms.MenuItem CloneMenu()
		{
			// CloneMenu(this) copies the base menu state, and the drawing fields are copied by
			// hand. The font instance is shared. Image goes through the setter, so the clone gets
			// its own bitmap.
			MenuItem itemClone = new MenuItem();
			itemClone.CloneMenu(this);
			itemClone.m_fontText = m_fontText;
			itemClone.m_ForeColor = m_ForeColor;
			itemClone.m_ForeColorDisabled = m_ForeColorDisabled;
			itemClone.m_iGreaterImgWidth = m_iGreaterImgWidth;
			itemClone.m_colorTransparentImage = m_colorTransparentImage;
			itemClone.Image = m_Image;
			itemClone.m_LinearGradientMode = m_LinearGradientMode;
			itemClone.m_objTag = m_objTag;
			return itemClone;
		}
		private void ColorScheme_Changed(System.EventArgs e)
		{
			// OwnerDraw is set before the early return, so switching to the extended design hands
			// painting back to the base class.
			OwnerDraw = !OptiClientSchema.UseExtendedDesign;
			if (OptiClientSchema.UseExtendedDesign )
				return;
			ForeColor = OptiClientSchema.MenuItemForeColorEnabled;
			m_ForeColorDisabled = OptiClientSchema.MenuItemForeColorDisabled;
		}

		#region - Private Funktionen -
		private void DrawBackImage(Graphics g, Image img, Rectangle rcBounds)
		{
			System.Drawing.Color colorFrame = OptiClientSchema.ColorCommandBarBackLinesEven;
			if (this.Text == SEPARATOR_STRING)
			{
				// it's separator so draw flat line
				using (SolidBrush brush = new SolidBrush(colorFrame))
				{
					g.FillRectangle(brush, rcBounds);
				}
			}
			else if (img != null)
			{
				using (Bitmap bmp = (Bitmap)img.Clone())
				{
					// we could have a normal image wider or smaller than the current bounds set
					Rectangle rcMenuItem = new Rectangle(0, 0, bmp.Width > rcBounds.Width ? rcBounds.Width : bmp.Width, bmp.Height > rcBounds.Height ? rcBounds.Height - 1: bmp.Height);
					PixelFormat pixelFormat = bmp.PixelFormat;
					using(Bitmap bmpTemp = bmp.Clone( rcMenuItem, pixelFormat))
					{
						RectangleF rcImageBounds = new RectangleF(rcBounds.Left, rcBounds.Top + 1, rcBounds.Width + 1, rcMenuItem.Height);
						g.DrawImage(bmpTemp, rcImageBounds);
						g.DrawLine(new Pen(new SolidBrush(colorFrame), 1), rcBounds.Left, rcBounds.Top, rcBounds.Width, rcBounds.Top);
						g.DrawLine(new Pen(new SolidBrush(colorFrame), 1), rcBounds.Left, rcBounds.Top + rcBounds.Height - 1, rcBounds.Width, rcBounds.Top + rcBounds.Height - 1);
					}
				}
			}
		}
		private void DrawImage(Graphics g, Image img, Rectangle rcBounds)
		{
			if (img != null && this.Text != SEPARATOR_STRING)
			{
				// The image sits INTERNAL_BORDER in from the left and is centred vertically: a
				// 16-pixel image in a 24-pixel row starts 4 below the top.
				Rectangle rcMenuItem = new Rectangle(rcBounds.Left + INTERNAL_BORDER, rcBounds.Top + (rcBounds.Height - img.Height) / 2, img.Width, img.Height);
				ImageAttributes imgAttributes = new ImageAttributes();
				imgAttributes.ClearColorKey();
				// Pixels of exactly ImageTransparentColor, magenta unless changed, are left
				// undrawn.
				imgAttributes.SetColorKey(this.ImageTransparentColor, this.ImageTransparentColor);
				// Check if the menu item is enabled or not
				// if disabled then draw an image with grayscale property
				if (!Enabled)
				{
					// Each output channel becomes 0.299 R + 0.587 G + 0.114 B and alpha is
					// unchanged, so pure red (255,0,0) turns into grey 76.
					float[][] fColorMatrix ={
						new float[]{0.299f, 0.299f, 0.299f, 0, 0},
						new float[]{0.587f, 0.587f, 0.587f, 0, 0},
						new float[]{0.114f, 0.114f, 0.114f, 0, 0},
						new float[]{0, 0, 0, 1, 0},
						new float[]{0, 0, 0, 0, 1}
					};
					imgAttributes.SetColorMatrix(new ColorMatrix(fColorMatrix));
				}
				// draw image with image attributes set above.
				Size sizeImgBounds = img.Size;
				g.DrawImage(img, rcMenuItem,0,0, sizeImgBounds.Width,sizeImgBounds.Height, GraphicsUnit.Pixel, imgAttributes);
			}
		}

		private void DrawText(Graphics g, Rectangle rcBounds)
		{
			if (this.Text != SEPARATOR_STRING)
			{
				StringFormat sFormat = new StringFormat();
				sFormat.LineAlignment = StringAlignment.Center;
				sFormat.Alignment = StringAlignment.Near;
				Rectangle rcText = new Rectangle(rcBounds.Location, rcBounds.Size);
				// greatest image width = 0 means no menu item contains an image.
				if (m_iGreaterImgWidth > 0)
					rcText.X += m_iGreaterImgWidth + (INTERNAL_BORDER * 3);
				else
					// doesn't have image so just indent for text taking into account
					// the white space covered by the button frame.
					rcText.X += INTERNAL_BORDER;

				StringFormat sFormatShortCut = new StringFormat();
				sFormatShortCut.LineAlignment = StringAlignment.Center;
				// The shortcut is drawn into the same rectangle but right-aligned, so it sits at
				// the far edge opposite the item text.
				sFormatShortCut.Alignment = StringAlignment.Far;
				// Check whether the menu item is enabled or not .enabled will have different colour.
				if (Enabled)
				{
					using (Brush brushText = new SolidBrush(m_ForeColor))
					{
						g.DrawString(this.Text, m_fontText, brushText, rcText, sFormat);
						g.DrawString(ShortCutText(), m_fontText, brushText, rcText, sFormatShortCut);
					}
				}
				else
				{
					using (Brush brushTextDisabled = new SolidBrush(m_ForeColorDisabled))
					{
						g.DrawString(this.Text, m_fontText, brushTextDisabled, rcText, sFormat);
						g.DrawString(ShortCutText(), m_fontText, brushTextDisabled, rcText, sFormatShortCut);
					}
				}
				sFormat.Dispose();
			}
		}
		protected string ShortCutText()
		{
			if (Shortcut != Shortcut.None)
			{
				// Shortcut names run modifiers together, e.g. CtrlShiftS. Inserting + after each
				// modifier gives Ctrl+Shift+S. Without a shortcut the result is empty.
				string sShortCutText = Shortcut.ToString();
				sShortCutText = sShortCutText.Replace("Alt", "Alt+");
				sShortCutText = sShortCutText.Replace("Ctrl", "Ctrl+");
				sShortCutText = sShortCutText.Replace("Shift", "Shift+");
				return sShortCutText;
			}
			return "";
		}
		private void DrawBackground(Graphics g, Rectangle rcBounds, bool bSelected)
		{
			Color _colorBorder;
			Color _backColor = OptiClientSchema.MenuItemBackColor;
			// bDrawBorder is never cleared, so the background is always filled. For plain items
			// the border takes the back colour and does not show.
			bool bDrawBorder = true;
			Rectangle rcMenuItem = new Rectangle(rcBounds.Left + 1, rcBounds.Top + 1, rcBounds.Width - 2, rcBounds.Height - 2);

			if (this.Text == SEPARATOR_STRING)
			{
				// separator set colors
				_colorBorder = OptiClientSchema.ColorMainBarBackLinesEven;
				// A separator uses the full bounds and the line colour.
				rcMenuItem = rcBounds;
			}
			else
			{
				//set selected colours
				if (Enabled)
				{
					if (bSelected)
					{
						if (Checked)
							_colorBorder = OptiClientSchema.MenuItemPermPressedMouseOverColor;
						else
							_colorBorder = OptiClientSchema.MenuItemMouseOverColor;
						bDrawBorder = true;
					}
					else if (Checked)
					{
						_colorBorder = OptiClientSchema.MenuItemPermPressedColor;
						bDrawBorder = true;
					}
					else
						_colorBorder = OptiClientSchema.MenuItemBackColor;
				}
				else
					_colorBorder = OptiClientSchema.MenuItemBackColor;
			}
			if (bDrawBorder)
			{
				Rectangle rcFrame = new Rectangle(rcBounds.Left, rcBounds.Top, rcBounds.Width - 1,  rcBounds.Height - 1);
				// paint wathever background for menu item
				using (Brush backBrush = new SolidBrush(_backColor))
				{
					g.FillRectangle(backBrush, rcBounds);
				}
				// These modes stay set on the Graphics for the text and image drawn after the
				// background.
				g.SmoothingMode = SmoothingMode.AntiAlias; 
				g.InterpolationMode = InterpolationMode.HighQualityBicubic; 
				// A separator is measured 1 high, so rcFrame.Height is 0 and it gets a plain
				// rectangle instead of a round frame.
				if (rcFrame.Height > 0)
					Border.DrawRoundFrame(g, rcFrame, _colorBorder);
				else
				{
					using (Pen p = new Pen(_colorBorder))
					{
						g.DrawRectangle(p, rcMenuItem);
					}	
				}
			}
		}
		#endregion
	}
}
