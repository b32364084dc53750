/*
 * Draws the strip of tab headers for an owning tabControl and handles clicks, scroll arrows and
 * drag-and-drop of tab pages. Header positions are never stored: GetHeaderRectangle and
 * GetHeaderUnderPoint lay headers out left to right from x=3, each at its measured width plus a
 * 4-pixel gap, shifted left by scrollOffset. OnPaint recomputes scrollOffset so the selected
 * header stays visible. A mouse press selects a header and a move of more than 4 pixels starts a
 * drag through the DragDropControl base. The drag overrides add, move and remove the dragged
 * page's header in this strip, and a drop or finish inserts or removes the page in tabControl.
 * Painting is skipped until tabControl is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Siemens.Windows.Forms
{
	public class TabControlHeader : Siemens.Windows.Forms.DragDropControl
	{
		#region Private Member Fields

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timerSelectTab;
		private System.Windows.Forms.Panel panelScrollBar;

		/// <summary>
		/// Order in this collection is display order, and during a drag it can differ from
		/// tabControl.TabPages. The Added and Removed handlers keep repainting and text-change
		/// subscriptions in step with it.
		/// </summary>
		private TabPageHeaderCollection headers = new TabPageHeaderCollection();
		
		#endregion Private Member Fields

		#region Internal Member Fields

		internal TabControl tabControl;
		
		#endregion Internal Member Fields

		#region Private Member Fields

		/// <summary>
		/// Set on each press to whether a page was hit; a drag only starts while it is true.
		/// </summary>
		private bool allowDragging;
		/// <summary>
		/// Pixels the headers are shifted left. It is rebuilt on every paint, and hit tests use the
		/// value from the last paint.
		/// </summary>
		private int scrollOffset = 0;
		private Point mouseDownPos = Point.Empty;
		private Bitmap arrowLeftBitmap = null;
		private Bitmap arrowRightBitmap = null;

		#endregion Private Member Fields

		#region Constructors

		public TabControlHeader()
		{
			InitializeComponent();

			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			
			// Registers required events
			headers.Added += new TabPageHeaderCollectionEventHandler(TabPageHeaderCollection_Added);
			headers.Removed += new TabPageHeaderCollectionEventHandler(TabPageHeaderCollection_Removed);

			// Loads the arrow images from manifest resources scoped to this type's namespace;
			// magenta pixels become transparent.
			arrowLeftBitmap = new Bitmap(this.GetType(), "_TabControl.ArrowLeft.bmp");
			arrowLeftBitmap.MakeTransparent(Color.Magenta);

			arrowRightBitmap = new Bitmap(this.GetType(), "_TabControl.ArrowRight.bmp");
			arrowRightBitmap.MakeTransparent(Color.Magenta);
		}
		
		#endregion Constructors

		#region Clean Up

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removing with a new delegate works because delegates compare equal by target and
				// method.
				arrowRightBitmap.Dispose();
				arrowLeftBitmap.Dispose();

				// Unregisters
				headers.Added -= new TabPageHeaderCollectionEventHandler(TabPageHeaderCollection_Added);
				headers.Removed -= new TabPageHeaderCollectionEventHandler(TabPageHeaderCollection_Removed);
			
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#endregion Clean Up

		#region Component Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.panelScrollBar = new System.Windows.Forms.Panel();
			this.timerSelectTab = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// panelScrollBar
			// 
			this.panelScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelScrollBar.Location = new System.Drawing.Point(120, 0);
			this.panelScrollBar.Name = "panelScrollBar";
			this.panelScrollBar.Size = new System.Drawing.Size(30, 93);
			this.panelScrollBar.TabIndex = 0;
			this.panelScrollBar.Paint += new System.Windows.Forms.PaintEventHandler(this.panelScrollBar_Paint);
			this.panelScrollBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelScrollBar_MouseDown);
			// 
			// timerSelectTab
			// 
			this.timerSelectTab.Interval = 1000;
			this.timerSelectTab.Tick += new System.EventHandler(this.timerSelectTab_Tick);
			// 
			// TabControlHeader
			// 
			this.AllowDrop = true;
			this.Controls.Add(this.panelScrollBar);
			this.Name = "TabControlHeader";
			this.Size = new System.Drawing.Size(150, 93);
			this.ResumeLayout(false);

		}

		#endregion Component Designer generated code

		#region Public Properties

		public TabPageHeaderCollection Headers
		{
			get { return headers; }
		}

		public int ScrollOffset
		{
			get { return scrollOffset;}
		}

		/// <summary>
		/// Changing visibility repaints because the visible strip width, and so the scroll offset,
		/// depends on the panel.
		/// </summary>
		public bool ScrollBarVisible
		{
			get { return panelScrollBar.Visible; }
			set
			{
				panelScrollBar.Visible = value;

				Invalidate();
			}
		}

		#endregion Public Properties

		#region Control Overrides

		protected override void OnResize(EventArgs e)
		{
			// Repaints at once because scrollOffset depends on Width and is only recomputed during
			// painting.
			Refresh();
			base.OnResize (e);
		}
							 
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			if (tabControl == null)
			{
				return;
			}

			// Draws the tabControl tabControl line
			e.Graphics.DrawLine(new Pen(ControlPaint.DarkDark(tabControl.SurfaceColor)),new Point(0, 0),new Point(Width-1, 0));

			scrollOffset = 0;

			// Shifts the headers if the selected one is hidden
			if (tabControl.SelectedTabPage != null)
			{
				// Measured without the offset, so this is the raw layout position. With Width 300
				// and a 30-pixel panel, a selected header spanning 250..310 gives an offset of
				// 310-270=40, which moves its right edge to 270.
				Rectangle selectedHeaderRect = GetHeaderRectangle(tabControl.SelectedTabPage.Header,e.Graphics,true);
				
				if (selectedHeaderRect.Right >= Width-panelScrollBar.Width)
				{
					scrollOffset+=selectedHeaderRect.Right-(Width-panelScrollBar.Width);
				}
				if (selectedHeaderRect.Left < 0)
				{
					scrollOffset+=selectedHeaderRect.Left;
				}
			}

			foreach (TabPageHeader tabPageHeader in headers)
			{
				Rectangle tabPageHeaderRectangle = GetHeaderRectangle(tabPageHeader,e.Graphics,false);

				// The selected header is matched by reference against the selected page's header.
				bool selected = tabControl.SelectedTabPage != null && tabControl.SelectedTabPage.Header == tabPageHeader;

				if (selected)
				{
					// Paints over the dark top line in the surface color beneath the selected
					// header, clipped at the scroll panel's left edge, so the selected tab reads
					// as joined to its page.
					e.Graphics.DrawLine(new Pen(tabControl.SurfaceColor),new Point(Math.Min(tabPageHeaderRectangle.Left,panelScrollBar.Left),0),new Point(Math.Min(tabPageHeaderRectangle.Right,panelScrollBar.Left),0));
				}

				// Each header gets the owning control before drawing, since its drawing may need
				// it.
				tabPageHeader.tabControl = tabControl;
	
				tabPageHeader.DrawBackground(e.Graphics,tabPageHeaderRectangle,selected);
				tabPageHeader.Draw(e.Graphics,tabPageHeaderRectangle,selected);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground (e);

			if (tabControl == null)
			{
				return;
			}

			Brush brush = null;

			try
			{
				if (tabControl.TabBackImage != null)
				{
					// The texture is shifted up 3 pixels, and the finally block disposes either
					// brush even if filling throws.
					brush = new TextureBrush(tabControl.TabBackImage);
					((TextureBrush)brush).TranslateTransform(0,-3);
				}
				else
				{
					brush = new SolidBrush(ControlPaint.LightLight(tabControl.SurfaceColor));
				}

				e.Graphics.FillRectangle(brush,e.ClipRectangle);
			}
			finally
			{
				if (brush != null)
				{
					brush.Dispose();
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);

			// Stored before the scroll-panel check, so drag distance is always measured from the
			// latest press.
			mouseDownPos = new Point(e.X,e.Y);

			if (panelScrollBar.Bounds.Contains(new Point(e.X,e.Y)))
			{
				return;
			}

			// Besides finding the header, GetHeaderUnderPoint stores its hit rectangle in
			// ClientArea, which the close test below reads.
			TabPageHeader tabPageHeader = GetHeaderUnderPoint(new Point(e.X,e.Y),false);
			
			TabPage tabPage = GetTabPageFromHeader(tabPageHeader);

			// A press on empty strip space or on a header without a page disables dragging until
			// the next press.
			allowDragging = tabPage != null;

			if (allowDragging)
			{
				tabControl.SelectedTabPage = tabPage;
			}

			if (GetCloseUnderPoint(tabPageHeader, new Point(e.X,e.Y)))
			{
				tabControl.TabPages.Remove(tabPage,TabPageEventReason.InnerAction);
			}
		}

		/// <summary>
		/// The close area is a 10×10 square at the top-right of the header's last hit rectangle.
		/// For a ClientArea at X=3, Top=1 and Width 80, it covers x 73..82 and y 1..10. A null
		/// header never hits.
		/// </summary>
		bool GetCloseUnderPoint(TabPageHeader tabPageHeader, Point pointMousePos)
		{
			if (tabPageHeader != null)
			{
				Rectangle rectBounds = tabPageHeader.ClientArea;
				int width = 10;
				
				Rectangle rectClose = new Rectangle(rectBounds.Right - width ,tabPageHeader.ClientArea.Top, width, 10);
				if (rectClose.Contains(pointMousePos.X, pointMousePos.Y))
				{
					return true;
				}
			}
			return false;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// If drag and drop is not start and mouse has moved More than 4 pixel in total.
				double value = Math.Sqrt(Math.Pow(e.X - mouseDownPos.X , 2) + Math.Pow(e.Y - mouseDownPos.Y,2));

				if (value > 4 && allowDragging)
				{
					if (!Dragging)
					{
						// Drags the selected page, which the press that enabled dragging has just
						// selected.
						BeginDragDrop(tabControl.SelectedTabPage,PointToScreen(new Point(e.X,e.Y)));
					}
					else
					{
						HandleDragDrop(PointToScreen(new Point(e.X,e.Y)));
					}
				}
			}
		}
		
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (Dragging)
			{
				EndDragDrop();
			}
		}
		
		public override bool IsDropSupported(Siemens.Windows.Forms.DragDropEventArgs e)
		{
			// Only TabPage payloads are accepted as drops.
			return e.Data is TabPage;
		}

		/// <summary>
		/// A page from another control is inserted where its header ended up during the drag. That
		/// header is removed first, and the index is clamped to 0..TabPages.Count, so a header at
		/// index 5 with 3 pages inserts at 3. Drops on the owning control change no pages, because
		/// OnDragMove has already reordered headers.
		/// </summary>
		public override void OnDragDrop(Siemens.Windows.Forms.DragDropEventArgs e)
		{
			TabPage tabPage = e.Data as TabPage;

			if (tabPage == null)
			{
				return;
			}

			// Stops the cursor which shows the drop position
			DrawReversibleBorder(tabPage.Header);

			// Only changes the page collection is the is not operating on the source tabControl
			if (!tabControl.TabPages.Contains(tabPage))
			{
				int position = headers.Count;

				// If exist, removes the header
				if (headers.Contains(tabPage.Header))
				{
					position = headers.IndexOf(tabPage.Header);
					headers.Remove(tabPage.Header);
				}
			
				if (position < 0)
				{
					position = 0;
				}

				if (position > tabControl.TabPages.Count) 
				{
					position = tabControl.TabPages.Count;
				}
					
				tabControl.TabPages.Insert(position,tabPage,TabPageEventReason.DragDropEvent);
			}
		
			base.OnDragDrop (e);
		}
		
		public override void OnDragEnter(Siemens.Windows.Forms.DragDropEventArgs e)
		{
			TabPage tabPage = e.Data as TabPage;

			if (tabPage == null)
			{
				return;
			}

			TabPageHeader tabPageHeader = tabPage.Header;

			// Adds an empty header if it does not exists
			if (!headers.Contains(tabPageHeader))
			{
				headers.Add(tabPageHeader);
			}

			// Shows the position of the point which will be inserted
			DrawReversibleBorder(tabPageHeader);
			
			base.OnDragEnter (e);
		}

		public override void OnDragLeave(Siemens.Windows.Forms.DragDropEventArgs e)
		{
			TabPage tabPage = e.Data as TabPage;

			if (tabPage == null)
			{
				return;
			}
						
			TabPageHeader tabPageHeader = tabPage.Header;

			// Removes the empty header
			if (headers.Contains(tabPageHeader))
			{
				DrawReversibleBorder(tabPageHeader);
				headers.Remove(tabPageHeader);
			}

			base.OnDragLeave (e);
		}

		public override void OnDragMove(Siemens.Windows.Forms.DragDropEventArgs e)
		{
			TabPage tabPage = e.Data as TabPage;

			if (tabPage == null)
			{
				return;
			}

			TabPageHeader tabPageHeader = tabPage.Header;

			// Computes the new position for this header
			Graphics graphics = CreateGraphics();

			int headerPosition = headers.IndexOf(tabPageHeader);

			foreach (TabPageHeader header in headers)
			{
				Rectangle rect = RectangleToScreen(GetHeaderRectangle(header,graphics,false));
				
				if (rect.Contains(e.Position))
				{
					headerPosition = headers.IndexOf(header);

					break;
				}
			}

			// Updates the new position
			if (headers.IndexOf(tabPageHeader) != headerPosition)
			{
				DrawReversibleBorder(tabPageHeader);
				headers.Remove(tabPageHeader);
				headers.Insert(headerPosition,tabPageHeader);
				DrawReversibleBorder(tabPageHeader);
			}

			graphics.Dispose();

			base.OnDragMove (e);
		}

		protected override void OnDragFinished(Siemens.Windows.Forms.DragDropEventArgs e)
		{
			// Any destination other than this strip, including none, removes the page from this
			// control. So a drag that ends outside every drop target also removes it.
			if (e.Destination != this)
			{
				TabPage tabPage = e.Data as TabPage;
				tabControl.TabPages.Remove(tabPage,TabPageEventReason.DragDropEvent);
			}

			base.OnDragFinished (e);
		}

		private void TabPageHeaderCollection_Added(object sender, TabPageHeaderEventArgs e)
		{
			Refresh();

			// Text changes alter measured widths, so every header added here triggers a repaint
			// when its text changes.
			e.TabPageHeader.TextChanged += new EventHandler(TabPageHeader_TextChanged);
		}

		private void TabPageHeaderCollection_Removed(object sender, TabPageHeaderEventArgs e)
		{
			Refresh();

			e.TabPageHeader.TextChanged -= new EventHandler(TabPageHeader_TextChanged);
		}

		private void TabPageHeader_TextChanged(object sender, System.EventArgs e)
		{
			Refresh();
		}

		/// <summary>
		/// This is the system drag-and-drop path, separate from the custom drag events above. It
		/// accepts whatever effect is allowed and starts the one-second timer that selects the
		/// hovered tab.
		/// </summary>
		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);

			e.Effect = e.AllowedEffect;

			timerSelectTab.Start();
		}
		
		protected override void OnDragLeave(EventArgs e)
		{
			base.OnDragLeave (e);
			
			timerSelectTab.Stop();
		}

		protected override void OnDragOver(DragEventArgs drgevent)
		{
			// Restarts the timer after a tick has stopped it, so hovering over another header
			// selects that one too.
			if (!timerSelectTab.Enabled)
			{
				timerSelectTab.Start();
			}

			base.OnDragOver (drgevent);
		}

		/// <summary>
		/// Selects the page under the cursor, focuses the form, then stops. Over empty space or a
		/// pageless header it returns early, and the timer keeps retrying every second.
		/// </summary>
		private void timerSelectTab_Tick(object sender, EventArgs e)
		{
			Point pointMousePos = PointToClient(Control.MousePosition);

			TabPageHeader tabPageHeader = GetHeaderUnderPoint(pointMousePos, false);

			if (tabPageHeader == null)
			{
				return;
			}

			TabPage tabPage = GetTabPageFromHeader(tabPageHeader);

			if (tabPage == null)
			{
				return;
			}

			tabControl.SelectedTabPage = tabPage;

			FindForm().Focus();

			timerSelectTab.Stop();
		}
		
		private void menuItemClose_Click(object sender, System.EventArgs e)
		{
			tabControl.TabPages.Remove(tabControl.SelectedTabPage,TabPageEventReason.InnerAction);
		}

		/// <summary>
		/// Linear search by header reference; returns null when no page owns the header.
		/// </summary>
		private TabPage GetTabPageFromHeader(TabPageHeader tabPageHeader)
		{
			foreach (TabPage page in tabControl.TabPages)
			{
				if (page.Header == tabPageHeader)
				{
					return page;
				}
			}

			return null;
		}
				  
		/// <summary>
		/// Walks the same layout as GetHeaderRectangle using the offset from the last paint, and
		/// records the hit rectangle in ClientArea. With offset 0 and widths 60 and 80, the headers
		/// span x 3..62 and 67..146, each from y=1 with height Height-3.
		/// </summary>
		private TabPageHeader GetHeaderUnderPoint(Point mousePos,bool ignoreOffset)
		{
			int headerWidth;

			Rectangle headerRectangle = new Rectangle(new Point(3, 1), new Size(100 ,Height-3));
			if (!ignoreOffset)
			{
				headerRectangle.X-=scrollOffset;
			}

			foreach (TabPageHeader tabPageHeader in headers)
			{
				tabPageHeader.Measure(CreateGraphics(),out headerWidth);
				headerRectangle.Width = headerWidth;
				
				if (headerRectangle.Contains(mousePos.X,mousePos.Y))
				{
					tabPageHeader.ClientArea = headerRectangle;
					return tabPageHeader;
				}

				headerRectangle.X+=headerWidth;
				headerRectangle.X+=4; // Space between the headers
			}

			return null;
		}
				  
		/// <summary>
		/// Measures the target first for its width, then advances X past each earlier header's
		/// width plus 4 until the target is reached. Returns Rectangle.Empty when the header is not
		/// in the strip.
		/// </summary>
		private Rectangle GetHeaderRectangle(TabPageHeader tabPageHeader,Graphics graphics,bool ignoreOffset)
		{
			int headerWidth;

			tabPageHeader.Measure(graphics,out headerWidth);

			Rectangle headerRectangle = new Rectangle(new Point(3, 1), new Size(headerWidth,Height-3));
			if (!ignoreOffset)
			{
				headerRectangle.X-=scrollOffset;
			}

			foreach (TabPageHeader header in headers)
			{
				if (header == tabPageHeader)
				{
					return headerRectangle;
				}

				header.Measure(graphics,out headerWidth);

				headerRectangle.X+=headerWidth;
				headerRectangle.X+=4; // Space between the headers
			}
			
			return Rectangle.Empty;
		}

		private void DrawReversibleBorder(TabPageHeader tabPageHeader)
		{
			Rectangle rectSelectedItemBounds = GetHeaderRectangle(tabPageHeader,CreateGraphics(),false);
			rectSelectedItemBounds.Offset(ClientRectangle.Location);
		}
				  
		private void panelScrollBar_Paint(object sender, PaintEventArgs e)
		{
			if (tabControl == null)
			{
				return;
			}

			Brush brush;
			
			if (tabControl.TabBackImage != null)
			{
				brush = new TextureBrush(tabControl.TabBackImage);
				((TextureBrush)brush).TranslateTransform(0,-3);
			}
			else
			{
				brush = new SolidBrush(ControlPaint.LightLight(tabControl.SurfaceColor));
			}
			e.Graphics.FillRectangle(brush,e.ClipRectangle);
			brush.Dispose();

			// Draws the tabControl tabControl line
			e.Graphics.DrawLine(new Pen(ControlPaint.DarkDark(tabControl.SurfaceColor)),new Point(0, 0),new Point(Width-1, 0));

			// Each arrow fills half the panel inset by 3 pixels. On the 30×93 panel, each is 9×87,
			// placed at x 3 and x 18.
			e.Graphics.DrawImage(arrowLeftBitmap,panelScrollBar.ClientRectangle.Left+3,panelScrollBar.ClientRectangle.Top+3,panelScrollBar.ClientRectangle.Width/2-6,panelScrollBar.ClientRectangle.Height-6);
			e.Graphics.DrawImage(arrowRightBitmap,panelScrollBar.ClientRectangle.Left+panelScrollBar.ClientRectangle.Width/2+3,panelScrollBar.ClientRectangle.Top+3,panelScrollBar.ClientRectangle.Width/2-6,panelScrollBar.ClientRectangle.Height-6);
		}						

		/// <summary>
		/// The left half selects the page of the previous header, the right half that of the next.
		/// With nothing selected, either half selects the first page. At either end, nothing
		/// changes.
		/// </summary>
		private void panelScrollBar_MouseDown(object sender, MouseEventArgs e)
		{
			Rectangle rectLeft = panelScrollBar.ClientRectangle;
			rectLeft.Width/=2;

			if (rectLeft.Contains(new Point(e.X,e.Y)))
			{
				if (tabControl.SelectedTabPage == null)
				{
					if (tabControl.TabPages.Count > 0)
					{
						tabControl.SelectedTabPage = tabControl.TabPages[0];
					}
				}
				else 
				{
					// Order follows headers, not TabPages, so drag-reordered headers are stepped
					// in their displayed order.
					int indexOfCurrentHeader = headers.IndexOf(tabControl.SelectedTabPage.Header)-1;

					if (indexOfCurrentHeader >= 0)
					{
						tabControl.SelectedTabPage = GetTabPageFromHeader(headers[indexOfCurrentHeader]);
					}
				}
			}
			else
			{
				if (tabControl.SelectedTabPage == null)
				{
					if (tabControl.TabPages.Count > 0)
					{
						tabControl.SelectedTabPage = tabControl.TabPages[0];
					}
				}
				else 
				{
					int indexOfCurrentHeader = headers.IndexOf(tabControl.SelectedTabPage.Header)+1;

					if (indexOfCurrentHeader < headers.Count)
					{
						tabControl.SelectedTabPage = GetTabPageFromHeader(headers[indexOfCurrentHeader]);
					}
				}
			}
		}
		
		#endregion Control Overrides
	}
}
