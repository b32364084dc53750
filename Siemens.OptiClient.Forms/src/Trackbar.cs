/*
 * A slider control built from four child picture boxes: a minus symbol, a plus symbol, a track bar
 * and a draggable cursor. OnPaint lays the children out for the current Orientation, places the
 * cursor in proportion to Value between Minimum and Maximum, and draws tick marks onto the control
 * surface. Mouse handlers on the children change Value by SmallChange, by LargeChange or by
 * dragging, and raise Scroll when the value really changed. The Value setter clamps to the range
 * and raises ValueChanged, and symbol colours follow OptiClientSchema through ColorScheme_Changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Siemens.Runtime;

namespace Siemens.OptiClient.Forms
{
	public class Trackbar : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Draws one symbol in SymbolColor. Every property setter invalidates, so a change is
		/// repainted at once.
		/// </summary>
		[LngText(false)]
		protected class TrackbarPictureBox : Siemens.Windows.Forms.Picturebox
		{
			public enum eSymbol
			{  
				Minus,
				Plus,
				Track,
				Cursor
			};

			bool m_bDown;
			Color m_SymbolColor = Color.White;
			public int SymbolThickness
			{
				get { return m_SymbolThickness; }
				set { m_SymbolThickness = value; Invalidate(); }
			}
			public eSymbol Symbol
			{
				get { return m_Symbol; }
				set { m_Symbol = value; Invalidate(); }
			}
			public Color SymbolColor
			{
				get { return m_SymbolColor; }
				set { m_SymbolColor = value; Invalidate(); }
			}
			public bool Down
			{
				get { return m_bDown; }
				set { m_bDown = value; Invalidate(); }
			}
      private eSymbol m_Symbol = eSymbol.Plus;
			int m_SymbolThickness = 4;
 
      public TrackbarPictureBox():base()
			{
			}

			public TrackbarPictureBox(eSymbol _Symbol):base()
			{
        Symbol = _Symbol;
			}

			/// <summary>
			/// Lets the owning control raise Click through the protected overload without a real
			/// mouse event.
			/// </summary>
			public void OnClick()
			{
				EventArgs e = new EventArgs();
				OnClick(e);
			}

			protected override void OnClick(EventArgs e)
			{
				base.OnClick (e);
			}

			/// <summary>
			/// Minus draws one horizontal bar and Plus draws a cross. Cursor, Track and any other
			/// value all draw the thin bar from DrawSymbolTrack.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				switch(Symbol)
				{
					case TrackbarPictureBox.eSymbol.Minus:
						DrawSymbolMinus (e.Graphics);
						break;
					case TrackbarPictureBox.eSymbol.Plus:
						DrawSymbolPlus(e.Graphics);
						break;
					case TrackbarPictureBox.eSymbol.Cursor:
						DrawSymbolTrack(e.Graphics);
						break;
					default:
						DrawSymbolTrack(e.Graphics);
						break;
				}
				base.OnPaint(e);
			}

			void DrawSymbolMinus(Graphics g)
			{
				Rectangle r = new Rectangle(0, 0, 0, 0);
				r.X = ClientRectangle.Left;
				r.Width = ClientRectangle.Width;
				r.Height = SymbolThickness;
				// ClientRectangle always starts at 0,0. With a height of 12 and a thickness of 4,
				// the bar spans y 4 to 8, centred vertically.
				r.Y = ClientRectangle.Left + (ClientRectangle.Height - SymbolThickness)/2;

				SolidBrush br = new SolidBrush(SymbolColor);
				try
				{
					g.FillRectangle(br, r);
				}
				finally
				{
					if(br != null)
						br.Dispose();
				}
			}

			/// <summary>
			/// Draws a bar half of SymbolThickness thick along the longer side of the box, black
			/// while Down is set. For example, a 100x12 box with thickness 4 gives a 2-pixel bar at
			/// y 5.
			/// </summary>
			void DrawSymbolTrack(Graphics g)
			{
				Rectangle r = new Rectangle(0, 0, 0, 0);
				if (ClientRectangle.Width > ClientRectangle.Height)
				{
					r.X = ClientRectangle.Left;
					r.Width = ClientRectangle.Width;
					r.Height = SymbolThickness/2;
					r.Y = ClientRectangle.Left + (ClientRectangle.Height - SymbolThickness/2)/2;
				}
				else
				{
					r.X = ClientRectangle.X + (ClientRectangle.Width - SymbolThickness/2)/2;
					r.Y = ClientRectangle.Y;
					r.Height = ClientRectangle.Height;
					r.Width = SymbolThickness/2;
				}
				SolidBrush br;
                br = m_bDown ? new SolidBrush(Color.Black) : new SolidBrush(SymbolColor);
                g.FillRectangle(br, r);
                br.Dispose();

			}

			/// <summary>
			/// Fills a full-width horizontal bar and then a full-height vertical bar with the same
			/// brush, so the two cross in the centre.
			/// </summary>
			void DrawSymbolPlus(Graphics g)
			{
				Rectangle r = new Rectangle(0, 0, 0, 0);
				r.X = ClientRectangle.Left;
				r.Width = ClientRectangle.Width;
				r.Height = SymbolThickness;
				r.Y = ClientRectangle.Y + (ClientRectangle.Height - SymbolThickness)/2;

				SolidBrush br = new SolidBrush(SymbolColor);

				g.FillRectangle(br, r);

				r.Y = ClientRectangle.Y;
				r.Height = ClientRectangle.Height;
				r.Width = SymbolThickness;
				r.X = ClientRectangle.X + (ClientRectangle.Width- SymbolThickness)/2;

				g.FillRectangle(br, r);

				br.Dispose();
			}
		}
        #region Eventhandler
        /// <summary>
        /// Raised by the ToolTipText setter after the text has been passed on to all four children.
        /// </summary>
        public event EventHandler ToolTipTextChanged;

        #endregion

        #region Constant
        /// <summary>
        /// Padding in pixels between the control edge and the plus and minus symbols, and between
        /// those symbols and the track.
        /// </summary>
        private const int c_Border = 4;
        #endregion

		#region Definition

        private string  m_sToolTipText = "";

		private TrackbarPictureBox picMinus;
		private TrackbarPictureBox picPlus;
		private TrackbarPictureBox picTrack;
		private TrackbarPictureBox picCursor;

		private System.ComponentModel.Container components;

		int m_iValue = 0;
		int m_iMinimum = 0;
		
        int m_iSymbolWidth = 12;
        int m_iMaximum = 10;
        Orientation m_Orientation = System.Windows.Forms.Orientation.Horizontal;
		TickStyle m_TickStyle = TickStyle.None;
		int m_iTickFrequency = 1;
		int m_iTickThickness = 1;
		int m_iTickHeigth = 6;
		int m_iLargeChange = 5;
		int m_iSmallChange = 1;
		Color m_ColorTick = Color.Black;
		/// <summary>
		/// True from a mouse press on the cursor until its release. OnMouseMove drags only while it
		/// is set.
		/// </summary>
		bool m_bMoveCursor = false;
		Color m_SymbolColor = Color.White;

		#endregion

		#region Properties

		[Description("Define the height or width of the cursor symbol.")]
		[DefaultValue(12)]
		public int SymbolWidth
		{
			get { return m_iSymbolWidth; }
			// Minus, plus and cursor become squares of this size, and all four get a thickness of
			// a third of it by integer division, so 12 gives 4. OnPaint later takes the track and
			// cursor sizes from picMinus.
			set
			{ 
				m_iSymbolWidth = value;
				picMinus.Width = picMinus.Height = m_iSymbolWidth;
				picPlus.Width = picPlus.Height = m_iSymbolWidth;
				picCursor.Width = picCursor.Height = m_iSymbolWidth;
				picMinus.SymbolThickness = m_iSymbolWidth / 3;
				picPlus.SymbolThickness = m_iSymbolWidth / 3;
				picTrack.SymbolThickness = m_iSymbolWidth / 3;
				picCursor.SymbolThickness = m_iSymbolWidth / 3;
				Invalidate();
			}
		}

		[DefaultValue(typeof(Orientation), "Horizontal")]
		[Description("Define the orientation of the track inside the control.")]
		public Orientation Orientation
		{
			get{return m_Orientation;}
			set{m_Orientation = value; Invalidate();}
		}

		[Description("Define the cursor position on the track.")]
		[DefaultValue(0)]
		public virtual int Value
		{
			get{return m_iValue;}
			set
			{
				// Clamps first, so with Maximum 10 a value of 15 is stored as 10.
				if (value >= Maximum)
					value = Maximum;
				else if (value <= Minimum)
					value = Minimum;

				// The field is written before the event fires so handlers read the new value. The
				// event fires only when the clamped value differs, and it is passed null args.
				if (m_iValue != value && ValueChanged != null)
				{
					m_iValue = value;
				    ValueChanged(this, null);
				}
				m_iValue = value;
				Invalidate();
			}
		}

		[Description("Define the maximum value for the Trackbar")]
		[DefaultValue(10)]
		public virtual int Maximum
		{
			get { return m_iMaximum; }
			set
			{
				// Value is lowered before the new maximum is stored, so this also raises
				// ValueChanged and the clamp still runs against the old bounds.
				if (Value > value)
					Value = value;
				m_iMaximum = value;
				Invalidate();
			}
		}

		[DefaultValue(0)]
		[Description("Define the minimum value for the Trackbar")]
		public int Minimum
		{
			get { return m_iMinimum; }
			set
			{
				// Value is raised before the new minimum is stored, in the same order as in
				// Maximum.
				if (Value < value)
					Value = value;
				m_iMinimum = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(TickStyle), "None")]
		[Description("Define how the tick must be shown on Trackbar.")]
		public TickStyle TickStyle
		{
			get { return m_TickStyle; }
			set { m_TickStyle = value; Invalidate(); }
		}

		[DefaultValue(1)]
		[Description("Define the interval between internal ticks on Trackbar.")]
		public int TickFrequency
		{
			get { return m_iTickFrequency; }
			set { m_iTickFrequency = value; Invalidate(); }
		}

		[DefaultValue(5)]
		[Description("Define the number of positions moved when user clicks over the symbol plus or minus.")]
		public int LargeChange
		{
			// Used by clicks on the track. The setter only repaints.
			get { return m_iLargeChange; }
			set { m_iLargeChange = value; Invalidate(); }
		}

		[DefaultValue(1)]
		[Description("Define the number of positions moved when user clicks over the symbol plus or minus.")]
		public int SmallChange
		{
			// Used by the plus and minus symbols, one step per press.
			get { return m_iSmallChange; }
			set { m_iSmallChange = value; Invalidate(); }
		}

		[DefaultValue(typeof(Color), "White")]
		[Description("Define the color of track symbols")]
		public Color SymbolColor
		{
			get { return m_SymbolColor; }
			set
			{
				m_SymbolColor = value;
				picCursor.SymbolColor = m_SymbolColor;
				picMinus.SymbolColor = m_SymbolColor;
				picPlus.SymbolColor = m_SymbolColor;
				picTrack.SymbolColor = m_SymbolColor;
				Invalidate();
			}
		}

		/// <summary>
		/// Raised with null args only after a mouse action has actually changed Value.
		/// </summary>
		public event ScrollEventHandler Scroll;
        public event ValueChangedEventHandler ValueChanged;

		#endregion

		#region Overridden
		public Trackbar()
		{
			// InitializeComponent must run before the handler call, because the SymbolColor setter
			// writes to the child boxes. The handler call applies the schema colour at once,
			// without waiting for a Changed event.
			OptiClientSchema.Changed += new OptiClientSchemaEventHandler(ColorScheme_Changed);
			InitializeComponent();
			this.ColorScheme_Changed(new EventArgs());
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Removing the handler from the static event lets the control be collected after
				// disposal.
				OptiClientSchema.Changed -= new OptiClientSchemaEventHandler(ColorScheme_Changed);
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.picMinus = new TrackbarPictureBox(TrackbarPictureBox.eSymbol.Minus);
			this.picPlus = new TrackbarPictureBox(TrackbarPictureBox.eSymbol.Plus);
		    this.picTrack = new TrackbarPictureBox(TrackbarPictureBox.eSymbol.Track);
			this.picCursor = new TrackbarPictureBox(TrackbarPictureBox.eSymbol.Cursor);
			this.SuspendLayout();
			// 
			// picMinus
			// 
			this.picMinus.BackColor = System.Drawing.Color.Transparent;
			this.picMinus.Location = new System.Drawing.Point(4, 4);
			this.picMinus.Name = "picMinus";
            this.picMinus.Size = new System.Drawing.Size(12, 12);
            this.picMinus.Symbol = TrackbarPictureBox.eSymbol.Minus;
            this.picMinus.SymbolColor = System.Drawing.Color.White;
			this.picMinus.SymbolThickness = 4;
			this.picMinus.TabIndex = 1;
			this.picMinus.TabStop = false;
			this.picMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinus_MouseDown);
			// 
			// picPlus
			// 
			this.picPlus.BackColor = System.Drawing.Color.Transparent;
			this.picPlus.Location = new System.Drawing.Point(4, 24);
			this.picPlus.Name = "picPlus";
            this.picPlus.Size = new System.Drawing.Size(12, 12);
            this.picPlus.Symbol = TrackbarPictureBox.eSymbol.Plus;
            this.picPlus.SymbolColor = System.Drawing.Color.White;
			this.picPlus.SymbolThickness = 4;
			this.picPlus.TabIndex = 2;
			this.picPlus.TabStop = false;
			this.picPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPlus_MouseDown);
			// 
			// picTrack
			// 
			this.picTrack.BackColor = System.Drawing.Color.Transparent;
			this.picTrack.Location = new System.Drawing.Point(4, 4);
			this.picTrack.Name = "picTrack";
            this.picTrack.Size = new System.Drawing.Size(12, 12);
            this.picTrack.Symbol = TrackbarPictureBox.eSymbol.Track;
            this.picTrack.SymbolColor = System.Drawing.Color.White;
			this.picTrack.SymbolThickness = 4;
			this.picTrack.TabIndex = 3;
			this.picTrack.TabStop = false;
            this.picTrack.Visible = true;
			this.picTrack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picTrack_MouseDown);
			//
			// picCursor
			//
			this.picCursor.BackColor = System.Drawing.Color.Transparent;
			this.picCursor.Location = new System.Drawing.Point(4, 4);
			this.picCursor.Name = "picCursor";
			this.picCursor.Size = new System.Drawing.Size(12, 12);
            this.picCursor.SymbolColor = System.Drawing.Color.White;
			this.picCursor.SymbolThickness = 4;
			this.picCursor.TabIndex = 4;
			this.picCursor.TabStop = false;
			this.picCursor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCursor_MouseDown);
			this.picCursor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCursor_MouseUp);
			// 
			// Trackbar
			// 
			this.Controls.Add(this.picCursor);
			this.Controls.Add(this.picMinus);
			this.Controls.Add(this.picPlus);
			this.Controls.Add(this.picTrack);
			this.Name = "Trackbar";
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.picCursor.MouseMove	+= new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// e is relative to picCursor, so picCursor.Left + e.X is the pointer's x in control
		/// coordinates, and its fraction of the track width maps onto the range. Example: range
		/// 0..10, track Left 20 and width 100, cursor Left 40, e.X 50 gives (40+50-20)/100 = 0.7,
		/// so Value is 7. The value changes only while the pointer is more than twice the cursor
		/// size away from the cursor's own origin. Vertical distance is measured up from the track
		/// bottom, because values grow upward.
		/// </summary>
		void OnMouseMove(object sender, MouseEventArgs e)
		{
			if(m_bMoveCursor == true && sender == this.picCursor)
			{
				int iOldValue = Value;
				if (Orientation == System.Windows.Forms.Orientation.Horizontal
                    && Math.Abs(e.X) > 2*picCursor.Width)
					this.Value = Minimum + (int)((Maximum - Minimum) * 
						((float)(picCursor.Left + e.X - picTrack.Left)/picTrack.Width));
				else if (Orientation == System.Windows.Forms.Orientation.Vertical 
                          && Math.Abs(e.Y) > 2*picCursor.Height)
					this.Value = Minimum + (int)((Maximum - Minimum) * 
						((float)(picTrack.Bottom - picCursor.Top - e.Y)/picTrack.Height));
				if (Value != iOldValue && Scroll != null)
				    Scroll(this, null);
 
			}
		}

		/// <summary>
		/// Down makes the cursor paint black while it is being dragged.
		/// </summary>
		void picCursor_MouseDown(object sender, MouseEventArgs e)
		{
			m_bMoveCursor = true;
			picCursor.Down = true;
		}

		void picCursor_MouseUp(object sender, MouseEventArgs e)
		{
			m_bMoveCursor = false;
			picCursor.Down = false;
		}

		/// <summary>
		/// At Minimum the clamp leaves Value unchanged, so Scroll is not raised.
		/// </summary>
		void picMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int iOldValue = Value;
			Value -= SmallChange;
			if (Value != iOldValue && Scroll != null)
				Scroll(this, null);
		}

		/// <summary>
		/// At Maximum the clamp leaves Value unchanged, so Scroll is not raised.
		/// </summary>
		void picPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int iOldValue = Value;
			Value += SmallChange;
			if (Value != iOldValue && Scroll != null)
				Scroll(this, null);
		}

		/// <summary>
		/// Cursor here is the mouse pointer, so half its width is added before comparing with the
		/// slider cursor's position. Horizontally, a click past the cursor adds LargeChange.
		/// Vertically, a lower click subtracts it, because the minimum lies at the bottom.
		/// </summary>
		void picTrack_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int iOldValue = Value;
			if (Orientation == System.Windows.Forms.Orientation.Horizontal)
			{
				if (e.X + Cursor.Size.Width/2 > picCursor.Left)
					Value += LargeChange;
				else Value -= LargeChange;
			}
			else
			{
				if (e.Y + Cursor.Size.Width/2 > picCursor.Top)
					Value -= LargeChange;
				else Value += LargeChange;
			}

			if (Value != iOldValue && Scroll != null)
				Scroll(this, null);
		}

		/// <summary>
		/// Draws full-height ticks at both ends of the track and half-height ticks for every
		/// integer strictly between Minimum and Maximum, 4 pixels outside the track. Example: range
		/// 0..4, track Left 20 and width 100 gives inner ticks at x 45, 70 and 95.
		/// </summary>
		void DrawTick(Graphics g)
		{
			if (TickStyle != TickStyle.None)
			{
				SolidBrush br = new SolidBrush(m_ColorTick);
				Pen pen = new Pen(br, m_iTickThickness);

				int y1, y2, y3, y4;
				int x;
				if (Orientation == System.Windows.Forms.Orientation.Horizontal)
				{
					if (TickStyle == TickStyle.Both || TickStyle == TickStyle.BottomRight)
					{
						y1 = picTrack.Bottom + 4;
						y2 = y1 + m_iTickHeigth;
						y3 = y2 - m_iTickHeigth/2;

						g.DrawLine(pen, picTrack.Left, y1, picTrack.Left, y2);
						g.DrawLine(pen, picTrack.Right, y1, picTrack.Right, y2);

						for(int i = Minimum + 1; i < Maximum; i++)
						{
							x = (int)(picTrack.Width*((float)(i - Minimum)/(Maximum-Minimum))) + picTrack.Left;
							g.DrawLine(pen, x, y1, x, y3);
						}
					}

					if (TickStyle == TickStyle.Both || TickStyle == TickStyle.TopLeft)
					{
						y2 = picTrack.Top - 4;
						y1 = y2 - m_iTickHeigth;
						y4 = y1 + m_iTickHeigth/2;

						g.DrawLine(pen, picTrack.Left, y1, picTrack.Left, y2);
						g.DrawLine(pen, picTrack.Right, y1, picTrack.Right, y2);

						for(int i = Minimum + 1; i < Maximum; i++)
						{
							x = (int)(picTrack.Width*((float)(i - Minimum)/(Maximum-Minimum))) + picTrack.Left;
							g.DrawLine(pen, x, y4, x, y2);
						}
					}
				}
				else
				{
					// In vertical mode y1 to y4 hold x coordinates, and z runs upward from the
					// track bottom to match the cursor direction.
					int z;
					if (TickStyle == TickStyle.Both || TickStyle == TickStyle.BottomRight)
					{
						y1 = picTrack.Right + 4;
						y2 = y1 + m_iTickHeigth;
						y3 = y2 - m_iTickHeigth/2;

						g.DrawLine(pen, y1, picTrack.Top, y2, picTrack.Top);
						g.DrawLine(pen, y1, picTrack.Bottom, y2, picTrack.Bottom);

						for(int i = Minimum + 1; i < Maximum; i++)
						{
							z = (int)(picTrack.Bottom - picTrack.Height*((float)(i - Minimum)/(Maximum-Minimum)));
							g.DrawLine(pen, y1,z,  y3, z);
						}
					}

					if (TickStyle == TickStyle.Both || TickStyle == TickStyle.TopLeft)
					{
						y2 = picTrack.Left - 4;
						y1 = y2 - m_iTickHeigth;
						y4 = y1 + m_iTickHeigth/2;

						g.DrawLine(pen, y1, picTrack.Bottom, y2, picTrack.Bottom);
						g.DrawLine(pen, y1,picTrack.Top,  y2, picTrack.Top);

						for(int i = Minimum + 1; i < Maximum; i++)
						{
							z = (int)(picTrack.Bottom - picTrack.Height*((float)(i - Minimum)/(Maximum-Minimum)));
							g.DrawLine(pen, y4, z, y2, z);
						}
					}
				}
			}
		}

		/// <summary>
		/// Centres the cursor on the point proportional to Value. Example: Value 5 in 0..10, track
		/// Left 20 and width 100, cursor width 6 gives Left 20 + 50 - 3 = 67.
		/// </summary>
		void DrawCursor()
		{
			if (Orientation == System.Windows.Forms.Orientation.Horizontal)
			{
				picCursor.Top = picMinus.Top;
				picCursor.Left = picTrack.Left + (int)(picTrack.Width*((float)(Value - Minimum)/(Maximum - Minimum))) - picCursor.Width/2;
			}
			else
			{
				picCursor.Left = picMinus.Left;
				picCursor.Top = picTrack.Bottom - (int)(picTrack.Height*((float)(Value - Minimum)/(Maximum - Minimum))) - picCursor.Height/2;
			}
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		  base.OnPaintBackground (pevent);
		}


		protected override void OnPaint(PaintEventArgs e)
		{
			// Child layout is recomputed on every paint. Horizontally, minus sits at the left,
			// plus at the right, and the track is offset by one symbol width plus two borders. For
			// example, SymbolWidth 12 puts the track at x 20.
			if (Orientation == System.Windows.Forms.Orientation.Horizontal)
			{
				picMinus.Left = ClientRectangle.Left + c_Border;
				picMinus.Top = ClientRectangle.Top + (ClientRectangle.Height - picMinus.Height)/2;
				picPlus.Left = ClientRectangle.Left + ClientRectangle.Width - picPlus.Width - c_Border;
				picPlus.Top = picMinus.Top;
                picTrack.Top = ClientRectangle.Top + (ClientRectangle.Height - picTrack.Height) / 2;
				picTrack.Left = ClientRectangle.Left + SymbolWidth + 2*c_Border;
				picTrack.Width = ClientRectangle.Width - 2*c_Border - 2*SymbolWidth;
                picTrack.Height = picMinus.Height;
                // The cursor is half as long as a symbol along the track, so the drag handle stays
                // narrow.
                picCursor.Width = picMinus.Width / 2;
                picCursor.Height = picMinus.Height;
			}
			else
			{
				// Vertically, plus sits at the top and minus at the bottom, matching values that
				// grow upward.
				picMinus.Left = ClientRectangle.Left + (ClientRectangle.Width - picMinus.Width)/2;
				picMinus.Top = ClientRectangle.Top + ClientRectangle.Height - picMinus.Height - c_Border;
				picPlus.Left = picMinus.Left;
				picPlus.Top = ClientRectangle.Top + c_Border;
				picTrack.Left = ClientRectangle.Left + (ClientRectangle.Width - picTrack.Width)/2;
				picTrack.Top = ClientRectangle.Top + SymbolWidth + 2*c_Border;
				picTrack.Height = ClientRectangle.Height - 2*c_Border - 2*SymbolWidth;
                picTrack.Width = picMinus.Width;
                picCursor.Width = picMinus.Width;
                picCursor.Height = picMinus.Height / 2;
			}

			DrawCursor();

			DrawTick(e.Graphics);
		}

		protected override void OnSizeChanged(System.EventArgs e)
		{
			// Repaints so that OnPaint repositions the children for the new size.
			Invalidate();
			base.OnSizeChanged (e);
		}

        public void ColorScheme_Changed(EventArgs e)
        {
            // Going through SymbolColor pushes the schema colour to all four children.
            this.SymbolColor = OptiClientSchema.ButtonForeColorEnabled;
        }

        #endregion
        #region Eigenschaften


        [DefaultValue("")]
        [Description("Sets or gets the Text for a ToolTip")]
        public string ToolTipText
        {
            get { return m_sToolTipText; }
            set
            {
                // Each child gets the same text so hovering any part shows it. ToolTipTextChanged
                // is raised on every set, even when the text is unchanged.
                m_sToolTipText = value;

                picMinus.ToolTipText = m_sToolTipText;
                picPlus.ToolTipText = m_sToolTipText;
                picTrack.ToolTipText = m_sToolTipText;
                picCursor.ToolTipText = m_sToolTipText;

                
                if (ToolTipTextChanged != null) ToolTipTextChanged(this, new System.EventArgs());
            }
        }
        #endregion


    }
}
