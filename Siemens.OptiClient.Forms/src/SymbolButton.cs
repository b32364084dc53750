/*
 * Draws a small, text-free button whose glyph is painted once into a bitmap and handed to the base
 * button as its image. Setting SymbolSize or SymbolImage, and a change of the shared colour
 * schema, all go through the SymbolImage setter. That setter allocates a bitmap whose edge is the
 * numeric value of the size enum, lets PaintImage draw the chosen glyph in the current symbol
 * colour, and stores the bitmap together with a glow colour. PaintImage builds most shapes from
 * nine anchor points, while the hand, play, stop and recorder glyphs use fixed pixel layouts per
 * size. A right-button press suppresses the Click that follows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Siemens.OptiClient;
using Siemens.Runtime;
using String = System.String;


namespace Siemens.OptiClient.Forms
{
  /// <summary>
  /// Button that shows only a drawn symbol. Its colour, back colour, background image and text are
  /// locked by the overrides below, so callers choose only the symbol, its size and its alignment.
  /// </summary>
  [LngTextAttribute()]
  public class SymbolButton : VistaButton
  {
    /// <summary>
    /// Raised from the ToolTipText setter on every assignment, including one that repeats the
    /// current value.
    /// </summary>
    public event EventHandler ToolTipTextChanged;

    #region Properties
    /// <summary>
    /// The enum's numeric value is used directly as the edge length in pixels of the square glyph
    /// bitmap, and it also selects the fixed pixel layouts in the drawing helpers.
    /// </summary>
    private SymbolButtonSize m_eSymbolButtonSize = SymbolButtonSize.Large;
    /// <summary>
    /// Glyph that PaintImage draws. Close is also the only glyph that gets its own glow colour in
    /// the SymbolImage setter.
    /// </summary>
    private SymbolButtonImage m_eSymbolImage = SymbolButtonImage.Close;
    /// <summary>
    /// Used only by GetSymbolClipBounds to place the symbol square inside the control.
    /// </summary>
    private ContentAlignment m_SymbolAlignment = ContentAlignment.MiddleCenter;
    /// <summary>
    /// Colour that every drawing method uses for its brushes and pens. It is refreshed from the
    /// schema in ColorScheme_Changed, which runs in the constructor and on every schema change.
    /// </summary>
    private Color m_colorToPaint = OptiClientSchema.SymbolForecolor;
    private string m_sToolTipText = "";
    /// <summary>
    /// Set on each mouse press. It is false after a right-button press, and OnClick then swallows
    /// the click. It starts as true, so a click that comes before any mouse press is raised.
    /// </summary>
    private bool m_bFireClick = true;

    /// <summary>
    /// Whatever is assigned, the stored back colour stays Transparent. This works only because the
    /// constructor enables SupportsTransparentBackColor first, since WinForms rejects a transparent
    /// BackColor without that style.
    /// </summary>
    [DefaultValue(typeof(Color), "Transparent")]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Color BackColor
    {
      get
      {
        return base.BackColor;
      }
      set
      {
        base.BackColor = Color.Transparent;
      }
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Color ForeColor
    {
      // Symbol button has no fore color
      get
      {
        return base.ForeColor;
      }
      // Assignments are dropped. The inherited fore colour is changed only through base.ForeColor
      // in ColorScheme_Changed.
      set
      {
      }
    }


    /// <summary>
    /// Any assigned image is replaced by null, so the button never shows a background image.
    /// </summary>
    [DefaultValue(null)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Image BackgroundImage
    {
      get
      {
        return base.BackgroundImage;
      }
      set
      {
        base.BackgroundImage = null;
      }
    }

    /// <summary>
    /// Every assignment stores an empty string, so the button never shows a caption. The symbol is
    /// shown through the base Image instead.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DefaultValue("")]
    public override string Text
    {
      get
      {
        return base.Text;
      }
      set
      {
        base.Text = "";
      }
    }

    [DefaultValue(typeof(SymbolButtonSize), "Large")]
    public SymbolButtonSize SymbolSize
    {
      get
      {
        return m_eSymbolButtonSize;
      }
      set
      {
        // The bitmap size comes from this field, so the field has to be stored before the
        // SymbolImage setter is run again to redraw the current glyph at the new size.
        m_eSymbolButtonSize = value;
        SymbolImage = m_eSymbolImage;
        Invalidate();
      }

    }

    /// <summary>
    /// The stored alignment is read by GetSymbolClipBounds. Setting it only repaints, because the
    /// bitmap itself does not depend on alignment.
    /// </summary>
    [DefaultValue(ContentAlignment.TopLeft)]
    public ContentAlignment SymbolAlignment
    {
      get
      {
        return m_SymbolAlignment;
      }
      set
      {
        m_SymbolAlignment = value;
        Invalidate();
      }
    }

    [DefaultValue(typeof(SymbolButtonImage), "Close")]
    public SymbolButtonImage SymbolImage
    {
      get
      {
        return m_eSymbolImage;
      }
      set
      {
        m_eSymbolImage = value;

        // The bitmap is square, with an edge equal to the size enum's numeric value. PaintImage
        // reads its bounds from this Graphics, so every glyph coordinate is relative to the
        // bitmap's top-left corner.
        Bitmap bmp = new Bitmap((int)m_eSymbolButtonSize, (int)m_eSymbolButtonSize);
        using (Graphics gr = Graphics.FromImage(bmp))
        {
          PaintImage(gr);
        }

        // The finished bitmap becomes the base button's image. It is given at its own size and
        // centred, so the glyph is not scaled.
        Image = bmp;
        ImageSize = bmp.Size;
        ImageAlign = ContentAlignment.MiddleCenter;

        // The Close glyph gets its own glow colour, and all other glyphs share one. The check runs
        // on every set, so a change away from Close also switches the glow back.
        if (value == SymbolButtonImage.Close)
          GlowColor = Color.FromArgb(183, 71, 55);
        else
          GlowColor = Color.FromArgb(141, 189, 255);
      }
    }


    [DefaultValue("")]
    [Description("Sets or gets the Text for a ToolTip")]
    public String ToolTipText
    {
      get { return m_sToolTipText; }
      set
      {
        m_sToolTipText = value;

        // The null check keeps the raise from failing when nobody has subscribed.
        if (ToolTipTextChanged != null)
        {
          ToolTipTextChanged(this, new EventArgs());
        }
      }
    }
    #endregion Properties

    #region Initialization
    public SymbolButton()
    {

      // Fixed size styles go together with the size-derived bitmap. The button is meant to stay at
      // the symbol's size.
      SetStyle(ControlStyles.FixedWidth, true);
      SetStyle(ControlStyles.FixedHeight, true);
      // This style must be on before BackColor is set to Transparent a few lines below, or that
      // assignment would be rejected.
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      // With this style off, WinForms does not raise DoubleClick, so quick repeated presses are
      // seen as separate clicks.
      SetStyle(ControlStyles.StandardDoubleClick, false);


      // Symbol buttons are skipped when tabbing, but a click can still be raised through
      // PerformClick.
      TabStop = false;

      // Runs the size setter, which in turn builds the first bitmap through SymbolImage. At this
      // point the colour is still the field initialiser's schema value.
      SymbolSize = m_eSymbolButtonSize;

      NoTopCorner = true;
      CornerRadius = 3;

      // These setters force their values anyway. The explicit calls make sure the base class is in
      // transparent, no-background style before the glyph bitmap is assigned.
      BackColor = Color.Transparent;
      ButtonStyle = Style.NoBackground;
      SymbolImage = m_eSymbolImage;

      // Subscribes before the first manual refresh, so a schema change can't be missed in between.
      // The handler is removed again in Dispose.
      OptiClientSchema.Changed += ColorScheme_Changed;
      // Applies the current schema colours right away and rebuilds the bitmap with them.
      ColorScheme_Changed(EventArgs.Empty);
    }

    protected override void Dispose( bool disposing )
    {
      // Only on explicit disposal is the handler removed from the schema's Changed event. Until
      // then that event holds a reference to this control.
      if(disposing)
        OptiClientSchema.Changed -= ColorScheme_Changed;
      base.Dispose(disposing);
    }

    #endregion Initialization

    #region Events
    protected virtual void ColorScheme_Changed(EventArgs e)
    {
      // The colour fields change here. The bitmap is drawn only in the SymbolImage setter, so it
      // is rebuilt through that setter to take the new colour.
      m_colorToPaint = OptiClientSchema.SymbolForecolor;
      base.ForeColor = m_colorToPaint;
      // The inactive frame colour is used as the border whatever the glyph.
      BorderColor = OptiClientSchema.FrameColorInactive;
      SymbolImage = m_eSymbolImage;
      Invalidate();
    }
    #endregion Events



    #region Helper functions

    /// <summary>
    /// Returns the square where a symbol of the current size sits inside the control for the stored
    /// alignment. An alignment outside the nine cases leaves the offsets at 0, which is the same as
    /// TopLeft.
    /// </summary>
    private RectangleF GetSymbolClipBounds( )
    {
      float offsetX = 0;
      float offsetY = 0;

      float width = (float)m_eSymbolButtonSize;
      float height = (float)m_eSymbolButtonSize;

      switch ( m_SymbolAlignment )
      {
        case ContentAlignment.TopLeft:
          offsetY = 0;
          offsetX = 0;
          break;
        case ContentAlignment.TopCenter:
          offsetY = 0;
          // Width/2 is integer division, while width/2 is float. For a control 21 wide and a size
          // value of 10, this gives 10 - 5.0 = 5, so odd leftover space goes to the right.
          offsetX = Width / 2 - width / 2;
          break;
        case ContentAlignment.TopRight:
          offsetY = 0;
          offsetX = Width - width;
          break;
        case ContentAlignment.BottomLeft:
          offsetY = Height - height;
          offsetX = 0;
          break;
        case ContentAlignment.BottomCenter:
          offsetY = Height - height;
          offsetX = Width / 2 - width / 2;
          break;
        case ContentAlignment.BottomRight:
          offsetY = Height - height;
          offsetX = Width - width;
          break;
        case ContentAlignment.MiddleLeft:
          offsetY = Height / 2 - height / 2;
          offsetX = 0;
          break;
        case ContentAlignment.MiddleCenter:
          offsetY = Height / 2 - height / 2;
          offsetX = Width / 2 - width / 2;
          break;
        case ContentAlignment.MiddleRight:
          offsetY = Height / 2 - height / 2;
          offsetX = Width - width;
          break;
      }

      return new RectangleF(offsetX, offsetY, width, height);
    }


    #endregion Helper functions

    /// <summary>
    /// Invalidates before the base raises Resize, so the repaint is queued whatever the Resize
    /// handlers do.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      Invalidate();
      base.OnResize(e);
    }



    #region Drawing functions

    /// <summary>
    /// Draws the current glyph with the current colour onto g. All geometry comes from g's visible
    /// clip bounds, which for the bitmap built in the SymbolImage setter is the whole bitmap from
    /// (0,0).
    /// </summary>
    protected void PaintImage(Graphics g)
    {
      RectangleF rcImage = g.VisibleClipBounds;

      // Scale factor for glyphs whose coordinates are laid out for the Large size. Medium shrinks
      // them to three quarters and Small to half through ScaleTransform.
      float stretchDiamond = 1;

      switch (m_eSymbolButtonSize)
      {
        case SymbolButtonSize.Large: stretchDiamond = 1; break;
        case SymbolButtonSize.Medium: stretchDiamond = 0.75f; break;
        case SymbolButtonSize.Small: stretchDiamond = 0.5f; break;
      }

      // The nine anchors sit one pixel inside the left, top, right and bottom edges, with the
      // centre by integer halving. For a 10-pixel bitmap this gives TopLeft (1,1), TopCenter
      // (5,1), TopRight (9,1), MiddleCenter (5,5) and BottomRight (9,9).
      Point ptTopLeft = new Point((int)rcImage.Left + 1, (int)rcImage.Top + 1);
      Point ptTopCenter = new Point(((int)rcImage.Left + (int)rcImage.Width / 2), (int)rcImage.Top + 1);
      Point ptTopRight = new Point((int)rcImage.Left + (int)rcImage.Width - 1, (int)rcImage.Top + 1);

      Point ptMiddleLeft = new Point((int)rcImage.Left + 1, (int)rcImage.Top + (int)rcImage.Height / 2);
      Point ptMiddleCenter = new Point(((int)rcImage.Left + (int)rcImage.Width / 2), (int)rcImage.Top + (int)rcImage.Height / 2);
      Point ptMiddleRight = new Point((int)rcImage.Left + (int)rcImage.Width - 1, (int)rcImage.Top + (int)rcImage.Height / 2);

      Point ptBottomLeft = new Point((int)rcImage.Left + 1, (int)rcImage.Top + (int)rcImage.Height - 1);
      Point ptBottomCenter = new Point(((int)rcImage.Left + (int)rcImage.Width / 2), (int)rcImage.Top + (int)rcImage.Height - 1);
      Point ptBottomRight = new Point((int)rcImage.Left + (int)rcImage.Width - 1, (int)rcImage.Top + (int)rcImage.Height - 1);

      // One brush in the current colour serves every case. Pens are built from it, so glyphs drawn
      // with lines and glyphs that are filled use the same colour.
      using (SolidBrush colorBrush = new SolidBrush(m_colorToPaint))
        {
          switch (m_eSymbolImage)
          {

            // Three 1-pixel vertical lines spaced two pixels apart, starting at the left anchor
            // column and running the full inner height.
            case SymbolButtonImage.Sizer:
              using (Pen colorPen = new Pen(colorBrush, 1))
              {
                g.DrawLine(colorPen, ptTopLeft.X, ptTopLeft.Y, ptBottomLeft.X, ptBottomLeft.Y);
                g.DrawLine(colorPen, ptTopLeft.X + 2, ptTopLeft.Y, ptBottomLeft.X + 2, ptBottomLeft.Y);
                g.DrawLine(colorPen, ptTopLeft.X + 4, ptTopLeft.Y, ptBottomLeft.X + 4, ptBottomLeft.Y);
              }
              break;

            case SymbolButtonImage.ArrowBotton:
              // Each arrow is a filled triangle from three anchors. This one spans the middle row
              // and points to the bottom centre.
              Point[] points_0 = {ptMiddleLeft, ptMiddleRight, ptBottomCenter};
              g.FillPolygon(colorBrush, points_0);
              break;

            case SymbolButtonImage.ArrowLeft:
              // The tip is at the middle centre and the base is on the right edge, so this
              // triangle fills only the right half.
              Point[] points_1 = {ptMiddleCenter, ptTopRight, ptBottomRight};
              g.FillPolygon(colorBrush, points_1);
              break;

            case SymbolButtonImage.ArrowRight:
              Point[] points_2 = {ptTopCenter, ptMiddleRight, ptBottomCenter};
              g.FillPolygon(colorBrush, points_2);
              break;

            case SymbolButtonImage.ArrowTop:
              Point[] points_3 = {ptBottomLeft, ptBottomRight, ptMiddleCenter};
              g.FillPolygon(colorBrush, points_3);
              break;

            case SymbolButtonImage.Close:
              // Anti-aliasing applies only to this Graphics, that is to this bitmap, and keeps the
              // diagonal strokes of the cross smooth.
              g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
              g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

              // Two 2-pixel diagonals join opposite corner anchors. The single-pixel fills
              // afterwards cover the two top end points of the strokes.
              using (Pen colorPen = new Pen(colorBrush, 2))
              {
                g.DrawLine(colorPen, ptTopLeft, ptBottomRight);
                g.DrawLine(colorPen, ptTopRight, ptBottomLeft);
                g.FillRectangle(colorBrush, ptTopRight.X, ptTopRight.Y, 1, 1);
                g.FillRectangle(colorBrush, ptTopLeft.X, ptTopLeft.Y, 1, 1);
              }
              break;

            // The hand is drawn pixel by pixel into its own bitmap, with a separate layout for
            // each size, and then copied to the top-left of the target.
            case SymbolButtonImage.Hand:
              using (Pen colorPen = new Pen(colorBrush, 1))
              using (Bitmap imageHand = new Bitmap((int)m_eSymbolButtonSize + 2, (int)m_eSymbolButtonSize + 2))   // +2 wg. rundung
              using (Graphics grImage = Graphics.FromImage(imageHand))
              {
                // A size value outside these three cases leaves the temporary bitmap empty, and
                // nothing visible is copied.
                switch (m_eSymbolButtonSize)
                {
                  case SymbolButtonSize.Medium:
                    grImage.FillRectangle(colorBrush, new Rectangle(4, 7, 6, 5));
                    grImage.FillRectangle(colorBrush, new Rectangle(10, 3, 1, 8));
                    grImage.FillRectangle(colorBrush, new Rectangle(8, 1, 1, 6));
                    grImage.FillRectangle(colorBrush, new Rectangle(6, 0, 1, 7));
                    grImage.FillRectangle(colorBrush, new Rectangle(4, 1, 1, 6));
                    grImage.DrawLine(colorPen, 1, 7, 4, 10);
                    grImage.DrawLine(colorPen, 1, 6, 5, 10);
                    grImage.DrawLine(colorPen, 2, 9, 4, 11);
                    break;
                  case SymbolButtonSize.Small:
                    grImage.DrawLine(colorPen, 3, 0, 4, 0);
                    grImage.FillRectangle(colorBrush, new Rectangle(2, 1, 4, 6));
                    grImage.DrawLine(colorPen, 6, 2, 6, 5);
                    grImage.DrawLine(colorPen, 0, 3, 1, 4);
                    grImage.DrawLine(colorPen, 0, 4, 1, 5);
                    break;
                  case SymbolButtonSize.Large:
                    // Lg. zeichnen
                    grImage.FillRectangle(colorBrush, new Rectangle(6, 9, 6, 5));
                    grImage.FillRectangle(colorBrush, new Rectangle(12, 5, 1, 8));
                    grImage.FillRectangle(colorBrush, new Rectangle(10, 3, 1, 6));
                    grImage.FillRectangle(colorBrush, new Rectangle(8, 2, 1, 7));
                    grImage.FillRectangle(colorBrush, new Rectangle(6, 3, 1, 6));
                    grImage.DrawLine(colorPen, 3, 9, 6, 12);
                    grImage.DrawLine(colorPen, 3, 8, 7, 12);
                    grImage.DrawLine(colorPen, 4, 11, 6, 13);
                    break;
                }

                // The copy is made at the temporary bitmap's own size, without scaling. The two
                // extra pixels reach past the target bitmap and are cut off at its right and
                // bottom edges.
                g.DrawImage(imageHand, rcImage.Left, rcImage.Top, imageHand.Width, imageHand.Height);

              }
              break;

            case SymbolButtonImage.DockedTop:
              using (Pen colorPen = new Pen(colorBrush, 1))
              using (Pen colorBoldPen = new Pen(colorBrush, 3))
              {
                // The dock glyphs draw a 1-pixel frame around the whole bitmap and mark the docked
                // side with a 3-pixel bar. This bar lies on the top anchor row.
                g.DrawLine(colorBoldPen, ptTopLeft, ptTopRight);
                g.DrawRectangle(colorPen, rcImage.Left, rcImage.Top, rcImage.Width - 1, rcImage.Height - 1);
              }
              break;

            case SymbolButtonImage.DockedBottom:
              using (Pen colorPen = new Pen(colorBrush, 1))
              using (Pen colorBoldPen = new Pen(colorBrush, 3))
              {
                // The bottom bar is raised by one pixel. For a 10-pixel bitmap it is centred on
                // row 8, so the 3-pixel stroke stays inside the frame.
                g.DrawLine(colorBoldPen, ptBottomLeft.X, ptBottomLeft.Y - 1, ptBottomRight.X, ptBottomRight.Y - 1);
                g.DrawRectangle(colorPen, rcImage.Left, rcImage.Top, rcImage.Width - 1, rcImage.Height - 1);
              }
              break;

            case SymbolButtonImage.DockedLeft:
              using (Pen colorPen = new Pen(colorBrush, 1))
              using (Pen colorBoldPen = new Pen(colorBrush, 3))
              {
                g.DrawLine(colorBoldPen, ptTopLeft, ptBottomLeft);
                g.DrawRectangle(colorPen, rcImage.Left, rcImage.Top, rcImage.Width - 1, rcImage.Height - 1);
              }
              break;

            case SymbolButtonImage.DockedRight:
              using (Pen colorPen = new Pen(colorBrush, 1))
              using (Pen colorBoldPen = new Pen(colorBrush, 3))
              {
                // The right bar is moved one column inwards for the same reason as the bottom bar.
                g.DrawLine(colorBoldPen, ptTopRight.X - 1, ptTopRight.Y, ptBottomRight.X - 1, ptBottomRight.Y);
                g.DrawRectangle(colorPen, rcImage.Left, rcImage.Top, rcImage.Width - 1, rcImage.Height - 1);
              }
              break;

            case SymbolButtonImage.DockedNone:
              using (Pen colorPen = new Pen(colorBrush, 1))
              using (Pen colorBoldPen = new Pen(colorBrush, 3))
              {
                // The undocked glyph replaces the edge bar with a horizontal bar through the
                // middle, kept one pixel away from each side of the frame.
                g.DrawLine(colorBoldPen, ptMiddleLeft.X + 1, ptMiddleLeft.Y, ptMiddleRight.X - 1, ptMiddleRight.Y);
                g.DrawRectangle(colorPen, rcImage.Left, rcImage.Top, rcImage.Width - 1, rcImage.Height - 1);
              }
              break;

            case SymbolButtonImage.HideToInfoRegion:
              using (Pen colorPen = new Pen(colorBrush, 1))
              {
                // For a 10-pixel bitmap the fill starts at the centre (5,5) and is 10-5 = 5 pixels
                // wide and high.
                g.FillRectangle(colorBrush, ptMiddleCenter.X, ptMiddleCenter.Y, rcImage.Width - ptMiddleCenter.X, rcImage.Height - ptMiddleCenter.Y); // Unten rechts flchendeckend
                g.DrawRectangle(colorPen, rcImage.Left, rcImage.Top, rcImage.Width - 1, rcImage.Height - 1);
              }
              break;

            case SymbolButtonImage.MinimizeAll:
              // Integer third of the top row's length. For a 10-pixel bitmap this is (9-1)/3 = 2,
              // so the two short dashes three rows lower run from x 7 to 9 and from x 4 to 6.
              int step = (ptTopRight.X - ptTopLeft.X) / 3;

              using (Pen colorBoldPen = new Pen(colorBrush, 2))
              {
                g.DrawLine(colorBoldPen, ptTopLeft, ptTopRight);
                g.DrawLine(colorBoldPen, ptTopRight.X - step, ptTopRight.Y + 3, ptTopRight.X, ptTopRight.Y + 3);
                g.DrawLine(colorBoldPen, ptTopRight.X - 2 * step - 1, ptTopRight.Y + 3, ptTopRight.X - step - 1, ptTopRight.Y + 3);
              }
              break;

            case SymbolButtonImage.Maximize:
              using (Pen colorPen = new Pen(colorBrush, 1))
              using (Pen colorBoldPen = new Pen(colorBrush, 3))
              {
                g.DrawLine(colorBoldPen, ptTopLeft, ptTopRight);
                // Unlike the dock frames, this frame starts one column to the right and is one
                // pixel narrower.
                g.DrawRectangle(colorPen, rcImage.Left + 1, rcImage.Top, rcImage.Width - 2, rcImage.Height - 1);
              }
              break;

            case SymbolButtonImage.Minimize:
              using (Pen colorBoldPen = new Pen(colorBrush, 2))
              {
                // A single 2-pixel line one row above the bottom anchors.
                g.DrawLine(colorBoldPen, ptBottomLeft.X, ptBottomLeft.Y - 1, ptBottomRight.X, ptBottomRight.Y - 1);
              }
              break;

            case SymbolButtonImage.Question:
              g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
              g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

              using (Graphics grImage = g)
              {
                Point[] points = {	new Point(3, 3),
							                    new Point(5, 1),
							                    new Point(11, 1),
							                    new Point(13, 3),
							                    new Point(13, 5),
							                    new Point(9, 9),
							                    new Point(9, 11),
							                    new Point(6, 11),
							                    new Point(6, 8),
							                    new Point(10, 4),
							                    new Point(9, 3),
							                    new Point(7, 3),
							                    new Point(5, 5),
							                    new Point(3, 5)};

                // The outline points are laid out for the Large size and are then scaled by the
                // size factor. The 3×2 rectangle after the path fill forms the dot under the hook.
                System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
                gp.AddPolygon(points);
                // stretch
                grImage.ScaleTransform(stretchDiamond, stretchDiamond);
                grImage.FillPath(colorBrush, gp);
                grImage.FillRectangle(colorBrush, 6, 13, 3, 2);
              }
              break;

            case SymbolButtonImage.RecFirst:
              DrawRecLast(g, m_eSymbolButtonSize, rcImage, true);
              break;

            case SymbolButtonImage.RecLast:
              DrawRecLast(g, m_eSymbolButtonSize, rcImage, false);
              break;

            case SymbolButtonImage.RecFwPrev:
              DrawRecFw(g, m_eSymbolButtonSize, rcImage, true);
              break;

            case SymbolButtonImage.RecFwNext:
              DrawRecFw(g, m_eSymbolButtonSize, rcImage, false);
              break;

            case SymbolButtonImage.RecPause:
              DrawRecPause(g, m_eSymbolButtonSize, rcImage);
              break;

            case SymbolButtonImage.RecPlay:
              using (Bitmap imagePlay = new Bitmap((int)m_eSymbolButtonSize + 2, (int)m_eSymbolButtonSize + 2))   // +2 wg. rundung
              using (Graphics grImage = Graphics.FromImage(imagePlay))
              {
                // The triangle is laid out for the Large size. At the Medium factor of 0.75 its
                // points become (3,0.75), (3,11.25) and (8.25,6).
                Point[] points = {	new Point(4, 1),
                              new Point(4, 15),
                              new Point(11, 8)};

                grImage.ScaleTransform(stretchDiamond, stretchDiamond);
                grImage.FillPolygon(colorBrush, points);

                // The copy is made unscaled at the top-left, so the scaled triangle keeps its
                // position relative to the bitmap's origin.
                g.DrawImage(imagePlay, rcImage.Left, rcImage.Top, imagePlay.Width, imagePlay.Height);
              }
              break;

            case SymbolButtonImage.RecRecord:
              DrawRecRecord(g, m_eSymbolButtonSize, rcImage);
              break;

            case SymbolButtonImage.RecStop:
              using (Bitmap imageStop = new Bitmap((int)m_eSymbolButtonSize + 2, (int)m_eSymbolButtonSize + 2))   // +2 wg. rundung
              using (Graphics grImage = Graphics.FromImage(imageStop))
              {
                // The scale applies only to the temporary Graphics. At the Small factor of 0.5 the
                // square becomes 5×5 starting at (1.5,1.5).
                grImage.ScaleTransform(stretchDiamond, stretchDiamond);
                grImage.FillRectangle(colorBrush, 3, 3, 10, 10);

                g.DrawImage(imageStop, rcImage.Left, rcImage.Top, imageStop.Width, imageStop.Height);
              }
              break;
          }
        }
    }

    

    /// <summary>
    /// Painting is left entirely to the base button. The glyph reaches the screen only as the base
    /// Image set in the SymbolImage setter.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
    }
    #endregion Drawing functions

    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Decides ahead of time whether the Click that WinForms raises after this press may get
      // through OnClick.
      if (e.Button == MouseButtons.Right)
        m_bFireClick = false;
      else
        m_bFireClick = true;

      base.OnMouseDown(e);
    }

    /// <summary>
    /// Raises Click only when the last recorded press was not a right-button press.
    /// </summary>
    protected override void OnClick(EventArgs e)
    {
      if (m_bFireClick)
        base.OnClick(e);
    }

    /// <summary>
    /// Goes through OnClick, so it is also swallowed if the last mouse press on this button was a
    /// right-button press.
    /// </summary>
    public void PerformClick()
    {
      OnClick(new EventArgs());
    }


    #region MachineControl related Drawings
    /// <summary>
    /// Two vertical bars at fixed offsets per size from the top-left of rc. The offsets are not
    /// scaled, so each size has its own layout, and any other size draws nothing.
    /// </summary>
    private void DrawRecPause(Graphics g, SymbolButtonSize eSymbolButtonSize, RectangleF rc)
    {
      using (SolidBrush br = new SolidBrush(m_colorToPaint))
      {
        switch (eSymbolButtonSize)
        {
          case SymbolButtonSize.Medium:
            g.FillRectangle(br, rc.Left + 3, rc.Top + 3, 2, 8);
            g.FillRectangle(br, rc.Left + 7, rc.Top + 3, 2, 8);
            break;
          case SymbolButtonSize.Small:
            g.FillRectangle(br, rc.Left + 2, rc.Top + 2, 1, 6);
            g.FillRectangle(br, rc.Left + 5, rc.Top + 2, 1, 6);
            break;
          case SymbolButtonSize.Large:
            g.FillRectangle(br, rc.Left + 4, rc.Top + 4, 3, 10);
            g.FillRectangle(br, rc.Left + 9, rc.Top + 4, 3, 10);
            break;
        }
      }
    }

    /// <summary>
    /// A filled square with a short bar added to each of its four sides, which gives a rounded dot.
    /// The offsets are fixed per size.
    /// </summary>
    private void DrawRecRecord(Graphics g, SymbolButtonSize eSymbolButtonSize, RectangleF rc)
    {
      using (SolidBrush br = new SolidBrush(m_colorToPaint))
      {
        switch (eSymbolButtonSize)
        {
          case SymbolButtonSize.Medium:
            g.FillRectangle(br, rc.Left + 3, rc.Top + 3, 5, 5);
            g.FillRectangle(br, rc.Left + 4, rc.Top + 2, 3, 1);
            g.FillRectangle(br, rc.Left + 4, rc.Top + 8, 3, 1);
            g.FillRectangle(br, rc.Left + 2, rc.Top + 4, 1, 3);
            g.FillRectangle(br, rc.Left + 8, rc.Top + 4, 1, 3);
            break;
          case SymbolButtonSize.Small:
            g.FillRectangle(br, rc.Left + 2, rc.Top + 2, 3, 3);
            g.FillRectangle(br, rc.Left + 3, rc.Top + 1, 1, 1);
            g.FillRectangle(br, rc.Left + 3, rc.Top + 5, 1, 1);
            g.FillRectangle(br, rc.Left + 1, rc.Top + 3, 1, 1);
            g.FillRectangle(br, rc.Left + 5, rc.Top + 3, 1, 1);
            break;
          case SymbolButtonSize.Large:
            g.FillRectangle(br, rc.Left + 4, rc.Top + 4, 7, 7);
            g.FillRectangle(br, rc.Left + 6, rc.Top + 3, 3, 1);
            g.FillRectangle(br, rc.Left + 6, rc.Top + 11, 3, 1);
            g.FillRectangle(br, rc.Left + 3, rc.Top + 6, 1, 3);
            g.FillRectangle(br, rc.Left + 11, rc.Top + 6, 1, 3);
            break;
        }
      }
    }

    /// <summary>
    /// Two filled triangles side by side, whose outlines overlap by one column, per size. When
    /// bInverted is true the shapes are mirrored so the tips point left (previous). Otherwise they
    /// point right (next).
    /// </summary>
    private void DrawRecFw(Graphics g, SymbolButtonSize eSymbolButtonSize, RectangleF rc, bool bInverted)
    {
      using (SolidBrush br = new SolidBrush(m_colorToPaint))
      {
        switch (eSymbolButtonSize)
        {
          case SymbolButtonSize.Medium:
            
            // Medium layout, previous direction: the tips are at x+2 and x+6, and the flat sides
            // at x+7 and x+11, over rows 0 to 10.
            if (bInverted)
            {
              System.Drawing.Point[] points_0 = {	new Point((int)rc.Left + 7, (int)rc.Top),
                                                  new Point((int)rc.Left + 7, (int)rc.Top + 10),
                                                  new Point((int)rc.Left + 2, (int)rc.Top + 5)};
              System.Drawing.Point[] points_1 = {	new Point((int)rc.Left + 11, (int)rc.Top),
                                                  new Point((int)rc.Left + 11, (int)rc.Top + 10),
                                                  new Point((int)rc.Left + 6, (int)rc.Top + 5)};
              g.FillPolygon(br, points_0);
              g.FillPolygon(br, points_1);

            }
            else
            {
              Point[] points_0 = {	new Point((int)rc.Left + 2, (int)rc.Top),
                                                  new Point((int)rc.Left + 2, (int)rc.Top + 10),
                                                  new Point((int)rc.Left + 7, (int)rc.Top + 5)};
              Point[] points_1 = {	new Point((int)rc.Left + 6, (int)rc.Top),
                                                  new Point((int)rc.Left + 6, (int)rc.Top + 10),
                                                  new Point((int)rc.Left + 11, (int)rc.Top + 5)};
              g.FillPolygon(br, points_0);
              g.FillPolygon(br, points_1);
            }
            break;
          case SymbolButtonSize.Small:
            if (bInverted)
            {
              System.Drawing.Point[] points_0 = {	new Point((int)rc.Left + 4, (int)rc.Top + 1),
                                                new Point((int)rc.Left + 4, (int)rc.Top + 7),
                                                new Point((int)rc.Left + 1, (int)rc.Top + 4)};
              System.Drawing.Point[] points_1 = {	new Point((int)rc.Left + 7, (int)rc.Top + 1),
                                                new Point((int)rc.Left + 7, (int)rc.Top + 7),
                                                new Point((int)rc.Left + 4, (int)rc.Top + 4)};
              g.FillPolygon(br, points_0);
              g.FillPolygon(br, points_1);
            }
            else
            {
              Point[] points_0 = {	new Point((int)rc.Left + 1, (int)rc.Top + 1),
                                                new Point((int)rc.Left + 1, (int)rc.Top + 7),
                                                new Point((int)rc.Left + 4, (int)rc.Top + 4)};
              Point[] points_1 = {	new Point((int)rc.Left + 4, (int)rc.Top + 1),
                                                new Point((int)rc.Left + 4, (int)rc.Top + 7),
                                                new Point((int)rc.Left + 7, (int)rc.Top + 4)};
              g.FillPolygon(br, points_0);
              g.FillPolygon(br, points_1);
            }
            break;
          case SymbolButtonSize.Large:
            if (bInverted)
            {
              Point[] points_0 = {	new Point((int)rc.Left + 10, (int)rc.Top + 1),
                                                  new Point((int)rc.Left + 10, (int)rc.Top + 15),
                                                  new Point((int)rc.Left + 3, (int)rc.Top + 8)};
              Point[] points_1 = {	new Point((int)rc.Left + 15, (int)rc.Top + 1),
                                                  new Point((int)rc.Left + 15, (int)rc.Top + 15),
                                                  new Point((int)rc.Left + 8, (int)rc.Top + 8)};
              g.FillPolygon(br, points_0);
              g.FillPolygon(br, points_1);
            }
            else
            {
              Point[] points_0 = {	new Point((int)rc.Left + 3, (int)rc.Top + 1),
                                                  new Point((int)rc.Left + 3, (int)rc.Top + 15),
                                                  new Point((int)rc.Left + 10, (int)rc.Top + 8)};
              Point[] points_1 = {	new Point((int)rc.Left + 8, (int)rc.Top + 1),
                                                  new Point((int)rc.Left + 8, (int)rc.Top + 15),
                                                  new Point((int)rc.Left + 15, (int)rc.Top + 8)};
              g.FillPolygon(br, points_0);
              g.FillPolygon(br, points_1);
            }
            break;
        }
      }
    }

    /// <summary>
    /// One triangle plus a bar at its tip. When bInverted is true the bar is on the left and the
    /// triangle points left (first). Otherwise both are mirrored to the right (last).
    /// </summary>
    private void DrawRecLast(Graphics g, SymbolButtonSize eSymbolButtonSize, RectangleF rc, bool bInverted)
    {
      using (SolidBrush br = new SolidBrush(m_colorToPaint))
      {
        switch (eSymbolButtonSize)
        {
          case SymbolButtonSize.Medium:
            if (bInverted)
            {
              Point[] points = { 
                                new Point((int)rc.Left + 9, (int)rc.Top + 1),
                                new Point((int)rc.Left + 9, (int)rc.Top + 11),
                                new Point((int)rc.Left + 3, (int)rc.Top + 6)};
              g.FillPolygon(br, points);
              // The 2-pixel bar covers rows 2 to 10 next to the triangle's tip at x+3, and it is
              // shorter than the triangle's span from row 1 to row 11.
              g.FillRectangle(br, rc.Left + 1, rc.Top + 2, 2, 9);
            }
            else
            {
              Point[] points = { 
                                new Point((int)rc.Left + 3, (int)rc.Top + 1),
                                new Point((int)rc.Left + 3, (int)rc.Top + 11),
                                new Point((int)rc.Left + 9, (int)rc.Top + 6)};
              g.FillPolygon(br, points);
              g.FillRectangle(br, rc.Left + 9, rc.Top + 2, 2, 9);
            }
            break;
          case SymbolButtonSize.Small:
            // 5x6
            if (bInverted)
            {
               Point[] points = { 
                                new Point((int)rc.Left + 4, (int)rc.Top + 1),
                                new Point((int)rc.Left + 4, (int)rc.Top + 7),
                                new Point((int)rc.Left + 1, (int)rc.Top + 4)};
              g.FillPolygon(br, points);
              g.FillRectangle(br, rc.Left + 0, rc.Top + 2, 1, 5);
            }
            else
            {
              Point[] points = { 
                                new Point((int)rc.Left + 1, (int)rc.Top + 1),
                                new Point((int)rc.Left + 1, (int)rc.Top + 7),
                                new Point((int)rc.Left + 4, (int)rc.Top + 4)};
              g.FillPolygon(br, points);
              g.FillRectangle(br, rc.Left + 4, rc.Top + 2, 1, 5);
            }
            break;
          case SymbolButtonSize.Large:
            if (bInverted)
            {
              Point[] points = { 
                                new Point((int)rc.Left + 12, (int)rc.Top + 1),
                                new Point((int)rc.Left + 12, (int)rc.Top + 15),
                                new Point((int)rc.Left + 5, (int)rc.Top + 8)};
              g.FillPolygon(br, points);
              g.FillRectangle(br, rc.Left + 3, rc.Top + 2, 2, 13);
            }
            else
            {
              Point[] points = { 
                                new Point((int)rc.Left + 5, (int)rc.Top + 1),
                                new Point((int)rc.Left + 5, (int)rc.Top + 15),
                                new Point((int)rc.Left + 12, (int)rc.Top + 8)};
              g.FillPolygon(br, points);
              g.FillRectangle(br, rc.Left + 12, rc.Top + 2, 2, 13);
            }
            break;
        }
      }
    }
    #endregion MachineControl


  }
}
